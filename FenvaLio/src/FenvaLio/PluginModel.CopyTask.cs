/*
 * Copies one Microsoft Project task's data onto another task and rebuilds its predecessor links.
 * CopyTaskValues first copies the work values, then the properties held in allproperties, then the
 * enterprise fields listed by Settings.GetTaskFields. Next it recreates the source's resource
 * assignments on the destination and copies their properties and budget fields. It returns
 * source/destination assignment UniqueID pairs so callers can map old assignments to new ones.
 * AddPredecessorsForTask adds finish-to-start links from every project task whose UniqueID appears
 * among the given step links.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenvaLio.PluginAPI;
using log4net;
using Microsoft.Office.Interop.MSProject;
using Newtonsoft.Json;
using Task = Microsoft.Office.Interop.MSProject.Task;


namespace FenvaLio
{
    public partial class PluginModel
    {
        /// <summary>
        /// Returns one (source UniqueID, destination UniqueID) string pair per assignment created
        /// on dest, in source order; the list is empty when src has no assignments.
        /// </summary>
        private List<KeyValuePair<String, String>> CopyTaskValues(Task src, Task dest)
        {
            List<KeyValuePair<String, String>> retList = new List<KeyValuePair<string, string>>();
            try
            {
                // The flag records whether either work value was written, so Work is recomputed
                // only after a change.
                bool work = false;
                if (dest.RemainingWork != src.RemainingWork)
                {
                    work = true;
                    dest.RemainingWork = (double) src.RemainingWork;
                } 
                if (dest.ActualWork != src.ActualWork)
                {
                    work = true;
                    dest.ActualWork = (double) src.ActualWork;
                } 
                if (work)
                {
                    // Total work is rebuilt from the parts, so with ActualWork 120 and
                    // RemainingWork 60, Work becomes 180.
                    dest.Work = (double) src.ActualWork + src.RemainingWork;
                }
            }
            catch (Exception e)
            {
                // A failure while setting work is logged and the copy carries on with the other
                // properties.
                Log.Debug("Cannot set work for task");
                Log.Error(e);
            }


            foreach (var property in allproperties)
            {
                // Each property is tried on its own: a failed read or write is logged and skipped,
                // so the remaining properties are still copied.
                try
                {
                    if (property.GetValue(src) != property.GetValue(dest))
                        property.SetValue(dest, property.GetValue(src));
                }
                catch (Exception e)
                {
                    Log.Error(e);
                    continue;
                }
            }


            // These calls have no try/catch, so a failure while copying a configured field ends
            // the whole method.
            foreach (var field in Settings.GetTaskFields())
            {
                if (field.Type == TaskFieldValueType.String)
                {
                    dest.SetTaskEnterpriseStringFieldValue(src.GetTaskEnterpriseStringFieldValue(_application, field.ColumnName), _application, field.ColumnName);
                }
                else if (field.Type == TaskFieldValueType.Boolean)
                {
                    dest.SetTaskEnterpriseBoolFieldValue(src.GetTaskEnterpriseBooleanFieldValue(_application, field.ColumnName), _application, field.ColumnName);
                } 
                else if (field.Type == TaskFieldValueType.Double)
                {
                    dest.SetTaskDoubleFieldValue(src.GetTaskDoubleFieldValue(field.ColumnName), field.ColumnName);
                }
                else if (field.Type == TaskFieldValueType.Integer)
                {
                    // Integer fields are skipped and are not copied.
                    continue;
                }
                else if (field.Type == TaskFieldValueType.DateTime)
                {
                    dest.SetTaskDateTimeFieldValue(src.GetTaskDateTimeFiledValue(field.ColumnName), field.ColumnName);
                }
            }

            if (src.Assignments.Count > 0)
            {
                // Maps each new destination assignment UniqueID to its source assignment UniqueID;
                // the second loop needs it to find the source for each destination assignment.
                var assignmentMap = new Dictionary<int, int>();
                foreach (Assignment sourceAssignment in src.Assignments.Cast<Assignment>().ToList().Select(x => x))
                {
                    try
                    {
                        Assignment destAssignment;
                        // When Units is null or renders as empty text, the overload without units
                        // is used.
                        if (string.IsNullOrEmpty((sourceAssignment.Units ?? "").ToString()))
                        {
                            destAssignment = dest.Assignments.Add(dest.ID, sourceAssignment.ResourceID);
                        }
                        else
                        {
                            destAssignment = dest.Assignments.Add(dest.ID, sourceAssignment.ResourceID, sourceAssignment.Units);
                        }
                        assignmentMap[destAssignment.UniqueID] = sourceAssignment.UniqueID;
                        retList.Add(new KeyValuePair<string, string>(sourceAssignment.UniqueID.ToString(), destAssignment.UniqueID.ToString()));

                    }
                    catch (Exception e)
                    {
                        // Unlike the property loops, a failure here is logged and rethrown, so a
                        // partly copied assignment set stops the method.
                        Log.Error(e);
                        throw;
                    }
                }

                // Every assignment on dest must have been created by the loop above, because the
                // map lookup throws for any UniqueID it lacks.
                foreach (Assignment destAssignment in dest.Assignments.Cast<Assignment>().ToList().Select(x => x))
                {
                    // Finds the source assignment through the map; First throws if no source
                    // assignment has that UniqueID.
                    Assignment sourceAssignment = src.Assignments.Cast<Assignment>()
                        .First(x => x.UniqueID == assignmentMap[destAssignment.UniqueID]);

                    foreach (var property in allAssignmentProperties)
                    {
                        try
                        {
                            if (property.GetValue(destAssignment) != property.GetValue(sourceAssignment))
                                property.SetValue(destAssignment, property.GetValue(sourceAssignment));
                        }
                        catch (Exception e)
                        {
                            Log.Error(e);
                            continue;
                        }
                    }

                    // The budget and suggested-resource assignment fields, whose names come from
                    // Settings, are copied after the reflected properties.
                    destAssignment.SetAssignmentStringFieldValue(sourceAssignment.GetAssignmentStringFieldValue(Settings.BudgetHidFieldName), Settings.BudgetHidFieldName);
                    destAssignment.SetAssignmentStringFieldValue(sourceAssignment.GetAssignmentStringFieldValue(Settings.BudgetRelatedHidFieldName), Settings.BudgetRelatedHidFieldName);
                    destAssignment.SetAssignmentDoubleFieldValue(sourceAssignment.GetAssignmentDoubleFieldValue(Settings.BudgetAllocatedFieldName), Settings.BudgetAllocatedFieldName);
                    destAssignment.SetAssignmentDoubleFieldValue(sourceAssignment.GetAssignmentDoubleFieldValue(Settings.BudgetRemainingWorkFieldName), Settings.BudgetRemainingWorkFieldName);
                    destAssignment.SetAssignmentDoubleFieldValue(sourceAssignment.GetAssignmentDoubleFieldValue(Settings.BudgetSpentFieldName), Settings.BudgetSpentFieldName);
                    destAssignment.SetAssignmentDoubleFieldValue(sourceAssignment.GetAssignmentDoubleFieldValue(Settings.BudgetUnplannedFieldName), Settings.BudgetUnplannedFieldName);
                    destAssignment.SetAssignmentDoubleFieldValue(sourceAssignment.GetAssignmentDoubleFieldValue(Settings.BudgetTotalFieldName), Settings.BudgetTotalFieldName);
                    destAssignment.SetAssignmentStringFieldValue(sourceAssignment.GetAssignmentStringFieldValue(Settings.SuggestedResourceFieldName), Settings.SuggestedResourceFieldName);   
                }
            }

            return retList;
        }

        /// <summary>
        /// Returns at once when there are no step links; otherwise each matching task is tried as a
        /// predecessor through TryLinkPredecessors.
        /// </summary>
        void AddPredecessorsForTask(_IProjectDoc project, Task tsk, ESMStepLink[] stepLinks)
        {
            if (!stepLinks.Any()) return;
            // Builds a lookup of step IDs; ToDictionary throws if the same stepId occurs twice.
            var map = stepLinks.Select(x => x.stepId).ToDictionary(x => x, x => x);
            foreach (var otherTask in project.GetTasks())
            {
                // Task UniqueIDs are compared as strings because stepId is matched against them by
                // its text.
                if (!map.ContainsKey(otherTask.UniqueID.ToString()))
                {
                    continue;
                }

                tsk.TryLinkPredecessors(otherTask, PjTaskLinkType.pjFinishToStart);
            }
        }
    }

}
