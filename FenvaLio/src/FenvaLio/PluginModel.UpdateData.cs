/*
 * Applies one synchronisation payload from the remote service to an open Microsoft Project
 * document, then saves it and builds a summary text for the user. UpdateDataAndSave finds the
 * change set for the project by its GUID and writes the project-level fields. It then runs a fixed
 * sequence of passes over the tasks: add new steps, update task assignments and work, clear
 * summaries and milestones, refresh names, fields and finish-to-start links, move steps between
 * summaries, re-apply predecessor links and delete removed steps. Whenever Project gives a task or
 * assignment a new UniqueID, the new id is reported through _apiHandler and written back into the
 * in-memory payload, so later passes still match steps to tasks by id. Calculation is switched to
 * manual for the whole run; on every exit the original mode is restored and the project
 * recalculated, after an optional FillZeroes call.
 */
using FenvaLio.Properties;
using Grpc.Core;
using Grpc.Net.Client;
using Grpc.Net.Client.Web;
using log4net;
using log4net.Config;
using log4net.Plugin;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.MSProject;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenvaLio.PluginAPI;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Security;
using Microsoft.Win32;
using ElveNix.Api.v3;
using Formatting = Newtonsoft.Json.Formatting;
using ListBox = System.Windows.Forms.ListBox;
using VProject = FenvaLio.PluginAPI.ESMProject;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace FenvaLio
{
    public partial class PluginModel
    {
        /// <summary>
        /// Takes the change sets keyed by project GUID string and applies the one for this project.
        /// The shouldRedoSync and statistics outputs are its only results besides the document
        /// edits and the _apiHandler calls. Any failure while updating a task's work or assignments
        /// is rethrown as PluginSynchronizationConflictException naming the step's hid and name,
        /// which ends the run. The finally block still runs in that case.
        /// </summary>
        private void UpdateDataAndSave(_IProjectDoc project, IDictionary<string, ESMProjectStepsUpdate> changes, ResourcesHelper rHelper, out bool shouldRedoSync, UCLTAssignmentIdsHolder ucltAssignments, out string statistics)
        {
            // Starts as true and is set to false only on the "no updates" path below, so every
            // other exit, including an exception, tells the caller to synchronise again.
            shouldRedoSync = true;
            statistics = String.Empty;
            // True until the payload's shiftTasks is read, so an early return or an exception
            // before that point still makes the finally block run FillZeroes.
            bool needCorrectIfZero = true;
            // The caller's calculation mode, saved here so the finally block can put it back
            // whatever happens.
            PjCalculation calculationFlag = project.Application.Calculation;
            try
            {
                // With calculation manual, Project does not reschedule after each individual
                // write; one recalculation happens in the finally block instead.
                project.Application.Calculation = PjCalculation.pjManual;
                string projectUid = project.GetGuid();
                // Scale factor applied to every work value written for work resources and
                // resource-less tasks. With multiplier m, actualWork 2 and remainingWork 3 become
                // ActualWork 2m, RemainingWork 3m and Work 5m.
                int defaultMultiplier = project.GetDefaultMiltiplier();
                // With no entry for this project's GUID nothing is changed, statistics stays empty
                // and shouldRedoSync stays true; the finally block still runs FillZeroes and
                // recalculates.
                if (!changes.ContainsKey(projectUid))
                    return;
                // Each project-level value is written only when the plain string comparison finds
                // a difference; null and empty count as different, so a null incoming value over
                // an empty field is still written.
                if (project.GetProjectEnterpriseStringFieldValue(Settings.ProjectBookingIdColumnName) != changes[projectUid].bookingId)
                    project.SetProjectEnterpriseFieldValue(changes[projectUid].bookingId, Settings.ProjectBookingIdColumnName);
                if (project.GetProjectTags(Settings.ProjectTagsColumnName) != changes[projectUid].tags)
                    project.SetProjectTags(changes[projectUid].tags, Settings.ProjectTagsColumnName);
                if (project.GetProjectEnterpriseStringFieldValue(Settings.ProjectAttributesColumnName) != changes[projectUid].attributes)
                    project.SetProjectEnterpriseFieldValue(changes[projectUid].attributes, Settings.ProjectAttributesColumnName);
                if (project.GetProjectEnterpriseStringFieldValue(Settings.ProjectTypeColumnName) != changes[projectUid].projectType)
                    project.SetProjectEnterpriseFieldValue(changes[projectUid].projectType, Settings.ProjectTypeColumnName);
                if (project.GetProjectEnterpriseStringFieldValue(Settings.SAPInternalProjectTypeColumnName) != changes[projectUid].sapInternalProjectType)
                    project.SetProjectEnterpriseFieldValue(changes[projectUid].sapInternalProjectType, Settings.SAPInternalProjectTypeColumnName);
                // The calendar is matched by id, and SetCalendarById uses Settings to locate it.
                if (project.GetCalendarId(Settings) != changes[projectUid].calendarId)
                    project.SetCalendarById(changes[projectUid].calendarId, Settings);
                // Unlike the fields above, a null groupId means "leave the group field alone"
                // rather than a value to copy into the document.
                if (changes[projectUid].groupId != null && project.GetProjectEnterpriseStringFieldValue(Settings.ProjectGroupIdColumnName) != changes[projectUid].groupId)
                    project.SetProjectEnterpriseFieldValue(changes[projectUid].groupId, Settings.ProjectGroupIdColumnName);
                var updates = changes[projectUid];
                // The payload's shiftTasks flag alone now decides whether FillZeroes runs in the
                // finally block.
                needCorrectIfZero = updates.shiftTasks;
                // Enumerable.Any throws on a null sequence, so newSteps, removedSteps and steps
                // must all be non-null. At least one must be non-empty, or the method takes the
                // early-return branch.
                if (Enumerable.Any(updates.newSteps)
                    || Enumerable.Any(updates.removedSteps)
                    || Enumerable.Any(updates.steps))
                {

                }
                else
                {
                    // This path returns before FileSave, so any project-level field writes above
                    // stay only in the open document. The text depends on the sync mode: None
                    // gives "No updates", any other mode gives "No updates to tasks".
                    statistics = updates.syncModeFromElvenix == ProjectExternalSyncMode.None ? "No updates" : "No updates to tasks";
                    shouldRedoSync = false;
                    return;
                }

                // Counts only same-type resource swaps where the resource ID actually changes;
                // reported in the statistics when above zero.
                int reassignedResources = 0;
                // From the inversion below, each returned pair has the id the payload used as
                // Value and the UniqueID the new task got in the document as Key.
                var addedStepIds = AddNewSteps(project, updates.newSteps, rHelper, ucltAssignments);

                // Blank rows in the Tasks collection come back as null and are skipped here and in
                // every later snapshot.
                var tasks = project.Tasks.Cast<Task>().Where(x => x != null).ToList();
                var tasksMap = tasks.ToDictionary(x => x.UniqueID.ToString(), x => x);
                // This wrapper is built from this snapshot and is used later only to read each
                // task's raw predecessor list during the link pass.
                var projectWrapper = new ProjectWrapper(tasks, _defaultProjectSettings);

                if (Enumerable.Any(addedStepIds))
                {
                    // The server is told the ids of the freshly created tasks; the project GUID is
                    // passed for both project arguments.
                    _apiHandler.UpdateTaskIds(User.SessionId, projectUid, projectUid, addedStepIds.ToArray() );
                    // Inverted so a payload id can be looked up directly: payload id to document
                    // UniqueID.
                    Dictionary<string, string> changedStepIdCopy = addedStepIds.ToDictionary(x => x.Value, x => x.Key);
                    // Links and parent ids in updated steps may still point at a new step's
                    // payload id, so they are rewritten. For example, a new step sent as "n1" and
                    // created with UniqueID 57 turns a link to "n1" into a link to "57", so the
                    // later joins by UniqueID find it.
                    foreach (var step in updates.steps)
                    {
                        if (step.stepLinks != null && step.stepLinks.Any())
                            step.stepLinks = step.stepLinks.Select(x =>
                            {
                                if (!changedStepIdCopy.ContainsKey(x.stepId))
                                    return x;
                                else
                                {
                                    return new ESMStepLink { stepId = changedStepIdCopy[x.stepId], type = x.type };
                                }
                            }).ToArray();
                        if (!string.IsNullOrEmpty(step.summaryId) && changedStepIdCopy.ContainsKey(step.summaryId))
                            step.summaryId = changedStepIdCopy[step.summaryId];
                    }
                }
               


                // Read once for the whole run; it controls whether start-after and finish-before
                // fields are written for tasks and for summaries.
                var useConstrainedDates = project.UseConstrainedDates(Settings);
                var setActualStartEndDatesFromElvenix = Settings.AllowSetActualStartEndDatesFromElvenix;
                // Fresh snapshot of the document's tasks for the joins that follow.
                tasks = project.Tasks.Cast<Task>().Where(x => x != null).ToList();

                // Inner join on payload id against the task's UniqueID as a string: only ESMTask
                // steps with a matching task are processed, and any step without one is skipped
                // without a log.
                var tasksUpdates = updates.steps.OfType<ESMTask>().Join(tasks, x => x.id, y => y.UniqueID.ToString(),
                    (x, y) => new { system = x, vc = y }).ToArray();
                foreach (var step in tasksUpdates)
                {
                    // Inactive tasks are left untouched in this and every later pass.
                    if (!step.vc.Active)
                        continue;
                    step.vc.SetBudgetInfoForTask(step.system.budgetInfo, Settings);
                    // Flag1 carries the budget marker on the Project side.
                    step.vc.Flag1 = step.system.isBudget;
                    // For connection-point tasks, assignments are only added when missing. Nothing
                    // is removed and no work or dates are written, and the step ends with the
                    // continue below.
                    if (step.vc.IsTaskConnectionPoint(Settings))
                    {
                        // Budget steps take their assignment list from
                        // GetListOfAssignmentsFromBudgetTask; other steps use their own
                        // assignments.
                        var tempAssignment = step.system.isBudget
                            ? step.system.GetListOfAssignmentsFromBudgetTask()
                            : step.system.assignments;
                        var stepAssignmentsCP = tempAssignment.ToList();
                        // Internal assignments are excluded, so they are never matched, removed or
                        // updated by this pass.
                        var realAssignmentsCP = step.vc.Assignments.Cast<Assignment>().Where(x => x.IsInternalAssignment(Settings) == false).ToDictionary(x => x.UniqueID.ToString(), x => x);
                        var nonExistingAssignmentsCP = stepAssignmentsCP.Where(x => !realAssignmentsCP.ContainsKey(x.id)).ToArray();
                        var addedAssignIDsCP = AddNewAssignments(step.vc, nonExistingAssignmentsCP, rHelper, false, ucltAssignments);
                        if (addedAssignIDsCP.Any())
                        {
                            // New assignment ids are reported as OldId to NewId pairs under the
                            // step's id so the server can rename them.
                            _apiHandler.UpdateAssignmentIds(User.SessionId, projectUid,
                                projectUid, step.system.id,
                                addedAssignIDsCP.Select(x => new KeyValuePair<string, string>(x.OldId, x.NewId)).ToArray());
                        }
                        continue;
                    }
                    // When actual dates come from the remote side, the task is set to fixed work
                    // before its actual start and finish are written. The finish is corrected
                    // against the task's current Finish.
                    if (setActualStartEndDatesFromElvenix)
                    {
                        step.vc.Type = PjTaskFixedType.pjFixedWork;
                        step.vc.ActualStart = step.system.actualStart.ToDateOrNA2();
                        step.vc.ActualFinish = step.system.actualFinished.ToDateOrNA2WithCorrectedTimestamp(step.vc.Finish as DateTime?);
                    }
                    if (useConstrainedDates)
                    {
                        // Payload start-after and finish-before values go into the custom date
                        // fields named in Settings.
                        step.vc.SetTaskDateTimeFieldValue(step.system.startAfter, Settings.ConstrainedDatesStartAfterFieldName);
                        step.vc.SetTaskDateTimeFieldValue(step.system.finishBefore, Settings.ConstrainedDatesFinishBeforeFieldName);
                    }

                    // A single assignment with neither resource nor group means the work belongs
                    // to the task itself. The values are written on the task, and the rest of the
                    // assignment handling is skipped by the continue.
                    if (step.system.assignments.Count() == 1
                        && (string.IsNullOrEmpty(step.system.assignments.First().resourceId)
                            && string.IsNullOrEmpty(step.system.assignments.First().groupId)))
                    {
                        try
                        {
                            var assignment = step.system.assignments.First();
                            step.vc.RemainingWork = assignment.remainingWork * defaultMultiplier;
                            step.vc.ActualWork = assignment.actualWork * defaultMultiplier;
                            step.vc.Work = assignment.actualWork * defaultMultiplier + assignment.remainingWork * defaultMultiplier;
                            continue;
                        }
                        catch (Exception e)
                        {
                            // The error is logged with the step's id, hid and name, then turned
                            // into a conflict exception that ends the whole run.
                            Log.Error(e.Message, e);
                            Log.Error($"Cannot update task:'{step.system.id}', hid:'{step.system.hid}',name:'{step.system.name}'");
                            throw new PluginSynchronizationConflictException($"Cannot update task: \"{step.system.hid}: {step.system.name}\"\n\rDetails:\n\r{e.Message}");
                        }
                    }

                    // The general path compares payload assignments with document assignments by
                    // id. Ids only in the document are deleted, ids only in the payload are
                    // created, and ids in both are updated in place.
                    var tempStepAssignment = step.system.isBudget
                        ? step.system.GetListOfAssignmentsFromBudgetTask()
                        : step.system.assignments;
                    var stepAssignments = tempStepAssignment.ToList();
                    var realAssignments = step.vc.Assignments.Cast<Assignment>().Where(x => x.IsInternalAssignment(Settings) == false).ToDictionary(x => x.UniqueID.ToString(), x => x);
                    var nonExistingAssignments = stepAssignments.Where(x => !realAssignments.ContainsKey(x.id)).ToArray();
                    // A document assignment is kept only if some payload assignment has its
                    // UniqueID as id.
                    var assignmentsToRemove = realAssignments.Where(x => !stepAssignments.Any(t => t.id == x.Key)).ToArray();
                    var assignmentsToUpdate = stepAssignments.Where(x => realAssignments.ContainsKey(x.id)).ToArray();

                    // Deletions come first, so assignments created in the next step are never
                    // caught by this removal list.
                    foreach (var needRemove in assignmentsToRemove)
                    {
                        needRemove.Value.Delete();
                    }

                    var addedAssignIDs = AddNewAssignments(step.vc, nonExistingAssignments, rHelper, false, ucltAssignments);
                    if (addedAssignIDs.Any())
                    {
                        _apiHandler.UpdateAssignmentIds(User.SessionId, projectUid,
                            projectUid, step.system.id,
                            addedAssignIDs.Select(x => new KeyValuePair<string, string>(x.OldId, x.NewId)).ToArray());
                    }

                    // Each assignment present on both sides gets units, work, suggested resource,
                    // budget fields and possibly a new resource.
                    foreach (var assignment in assignmentsToUpdate)
                    {
                        // Document UniqueIDs are integers, so an id that does not parse is logged
                        // and that assignment is skipped.
                        if (!int.TryParse(assignment.id, out var tempId))
                        {
                            Log.Error("Unknown assignment id:"+ assignment.id);
                            continue;
                        }

                        try
                        {
                            if (realAssignments.ContainsKey(assignment.id))
                            {
                                if (realAssignments[assignment.id].IsInternalAssignment(Settings))
                                    continue;
                                var task = realAssignments[assignment.id].Task;
                                // Actual start, actual finish and duration are captured before the
                                // assignment is rewritten, so they can be put back further down
                                // when dates come from the remote side.
                                var savedActualStart = task.ActualStart;
                                var savedActualFinish = task.ActualFinish;
                                var savedDuration = task.Duration;
                                // The target resource is resolved from the payload's resourceId;
                                // its Type decides below whether the assignment can be kept or
                                // must be recreated.
                                var resource = rHelper.GetResource(assignment.resourceId, realAssignments[assignment.id]);
                                // Work values are scaled by defaultMultiplier. The suggested
                                // resource falls back to suggestedGroupId when suggestedResourceId
                                // is empty. A task that now carries work is no longer left marked
                                // as a milestone.
                                if (realAssignments[assignment.id].ResourceType.IsWork())
                                {
                                    if(Settings.SetAssignmentUnitsEnabled)
                                        realAssignments[assignment.id].Units = assignment.assignmentUnits;
                                    realAssignments[assignment.id].ActualWork = assignment.actualWork * defaultMultiplier;
                                    realAssignments[assignment.id].RemainingWork = assignment.remainingWork * defaultMultiplier;
                                    realAssignments[assignment.id].Work = assignment.actualWork * defaultMultiplier + assignment.remainingWork * defaultMultiplier;
                                    if (Settings.EnableSuggestedResource)
                                        realAssignments[assignment.id].SetSuggestedResource(rHelper, string.IsNullOrEmpty(assignment.suggestedResourceId) ? assignment.suggestedGroupId : assignment.suggestedResourceId, Settings.SuggestedResourceFieldName);
                                    realAssignments[assignment.id].SetAssignmentStringFieldValue(assignment.hid, Settings.BudgetHidFieldName);
                                    realAssignments[assignment.id].SetAssignmentStringFieldValue(assignment.relatedBudgetHid, Settings.BudgetRelatedHidFieldName);
                                    realAssignments[assignment.id].SetBudgetInfoFromAssignment(assignment, Settings);
                                    if (task.Milestone)
                                        task.Milestone = false;
                                }
                                else if (realAssignments[assignment.id].ResourceType.IsMaterial())
                                {
                                    if(Settings.SetAssignmentUnitsForMaterialEnabled)
                                        realAssignments[assignment.id].Units = assignment.assignmentUnits;
                                    var rate = realAssignments[assignment.id].GetRate(Settings);
                                    realAssignments[assignment.id].RemainingWork = assignment.remainingWork /*is a quantity*/ / rate + " " + resource.MaterialLabel;
                                    realAssignments[assignment.id].ActualWork = assignment.actualWork /*is a quantity*/ / rate + " " + resource.MaterialLabel;
                                    realAssignments[assignment.id].Work = assignment.actualWork / rate  /*is a quantity*/ + assignment.remainingWork /*is a quantity*/ / rate + " " + resource.MaterialLabel;
                                    if (Settings.EnableSuggestedResource)
                                        realAssignments[assignment.id].SetSuggestedResource(rHelper, string.IsNullOrEmpty(assignment.suggestedResourceId) ? assignment.suggestedGroupId : assignment.suggestedResourceId, Settings.SuggestedResourceFieldName);
                                    realAssignments[assignment.id].SetAssignmentStringFieldValue(assignment.hid, Settings.BudgetHidFieldName);
                                    realAssignments[assignment.id].SetAssignmentStringFieldValue(assignment.relatedBudgetHid, Settings.BudgetRelatedHidFieldName);
                                    realAssignments[assignment.id].SetBudgetInfoFromAssignment(assignment, Settings);
                                    if (task.Milestone)
                                        task.Milestone = false;
                                }
                                // When the resource type stays the same, the assignment is kept
                                // and only its ResourceID is switched. A different ID counts as
                                // one reassignment.
                                if (realAssignments[assignment.id].ResourceType == resource.Type)
                                {
                                    if (realAssignments[assignment.id].ResourceID != resource.ID)
                                        reassignedResources++;
                                    // TrySetResource takes the resource by ref, so it may replace
                                    // the resource used for the assignment.
                                    rHelper.TrySetResource(res => realAssignments[assignment.id].ResourceID = res.ID, ref resource);
                                }
                                else
                                {
                                    // If the resource type differs, the assignment is deleted and
                                    // added again to the same task, with units, work and budget
                                    // fields written afresh for the new type.
                                    realAssignments[assignment.id].Delete();
                                    // The replacement assignment is created on the same task for
                                    // the resolved resource. TrySetResource returns that new
                                    // assignment, which receives all further writes.
                                    var tempAssignment = rHelper.TrySetResource(res => task.Assignments.Add(task.ID, res.ID, Type.Missing), ref resource);
                                    // Material and work branches repeat the unit, work and
                                    // suggested-resource rules used for in-place updates above,
                                    // now applied to the new assignment.
                                    if (resource.Type.IsMaterial())
                                    {
                                        if (Settings.SetAssignmentUnitsForMaterialEnabled)
                                            tempAssignment.Units = assignment.assignmentUnits;
                                        var rate = tempAssignment.GetRate(Settings);
                                        tempAssignment.ActualWork = assignment.actualWork /*is a quantity*/ / rate + " " + resource.MaterialLabel;
                                        tempAssignment.RemainingWork = assignment.remainingWork /*is a quantity*/ / rate + " " + resource.MaterialLabel;
                                        tempAssignment.Work = assignment.actualWork / rate /*is a quantity*/ + assignment.remainingWork /*is a quantity*/ / rate + " " + resource.MaterialLabel;
                                        if (Settings.EnableSuggestedResource)
                                            tempAssignment.SetSuggestedResource(rHelper, string.IsNullOrEmpty(assignment.suggestedResourceId) ? assignment.suggestedGroupId : assignment.suggestedResourceId, Settings.SuggestedResourceFieldName);
                                        if (task.Milestone)
                                            task.Milestone = false;

                                        shouldRedoSync = true;
                                    }
                                    else if (resource.Type.IsWork())
                                    {
                                        if (Settings.SetAssignmentUnitsEnabled)
                                            tempAssignment.Units = assignment.assignmentUnits;
                                        tempAssignment.ActualWork = assignment.actualWork * defaultMultiplier;
                                        tempAssignment.RemainingWork = assignment.remainingWork * defaultMultiplier;
                                        tempAssignment.Work = assignment.actualWork * defaultMultiplier + assignment.remainingWork * defaultMultiplier;
                                        if (Settings.EnableSuggestedResource)
                                            tempAssignment.SetSuggestedResource(rHelper, string.IsNullOrEmpty(assignment.suggestedResourceId) ? assignment.suggestedGroupId : assignment.suggestedResourceId, Settings.SuggestedResourceFieldName);
                                        if (task.Milestone)
                                            task.Milestone = false;

                                        shouldRedoSync = true;
                                    }
                                    else
                                    {
                                        shouldRedoSync = true;
                                    }

                                    // Budget hid fields and budget info are written for the new
                                    // assignment whatever the new resource type is.
                                    tempAssignment.SetAssignmentStringFieldValue(assignment.hid, Settings.BudgetHidFieldName);
                                    tempAssignment.SetAssignmentStringFieldValue(assignment.relatedBudgetHid, Settings.BudgetRelatedHidFieldName);
                                    tempAssignment.SetBudgetInfoFromAssignment(assignment, Settings);
                                }

                                // Runs after every updated assignment, so the task's dates end up
                                // as they were before that assignment changed.
                                if (setActualStartEndDatesFromElvenix)
                                {
                                    if (!step.system.isBudget)
                                    {
                                        // A saved value that is null, or whose text equals
                                        // Extensions.NADate, is not written back, so only real
                                        // dates are restored; the duration is always restored.
                                        if (!(savedActualStart ?? Extensions.NADate).ToString().Equals(Extensions.NADate))
                                            task.ActualStart = savedActualStart;
                                        if (!(savedActualFinish ?? Extensions.NADate).ToString().Equals(Extensions.NADate))
                                            task.ActualFinish = savedActualFinish;
                                        task.Duration = savedDuration;
                                    }
                                    else
                                    {
                                        // Budget steps instead get both actual dates reset from
                                        // DateTime.MinValue.ToDateOrNA(), the same value used to
                                        // clear summary deadlines below.
                                        task.ActualStart = DateTime.MinValue.ToDateOrNA();
                                        task.ActualFinish = DateTime.MinValue.ToDateOrNA();
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // Any failure while updating an assignment aborts the run with a
                            // conflict exception naming the step.
                            Log.Error(e.Message, e);
                            Log.Error($"Cannot update task:'{step.system.id}', hid:'{step.system.hid}',name:'{step.system.name}'");
                            throw new PluginSynchronizationConflictException($"Cannot update task: \"{step.system.hid}: {step.system.name}\"\n\rDetails:\n\r{e.Message}");
                        }
                    }
                }


                // Summaries are handled only when constrained dates are in use; otherwise their
                // document tasks keep deadline, duration and assignments.
                if (useConstrainedDates)
                {
                    // Same inner join as for tasks, limited to ESMSummary steps.
                    var tasksSummaryUpdates = updates.steps.OfType<ESMSummary>().Join(tasks, x => x.id, y => y.UniqueID.ToString(),
                                            (x, y) => new { system = x, vc = y });
                    foreach (var step in tasksSummaryUpdates)
                    {
                        if (!step.vc.Active)
                            continue;

                        var summaryStep = step.system as ESMSummary;
                        if (summaryStep != null)
                        {
                            step.vc.SetTaskDateTimeFieldValue(step.system.startAfter, Settings.ConstrainedDatesStartAfterFieldName);
                            step.vc.SetTaskDateTimeFieldValue(step.system.finishBefore, Settings.ConstrainedDatesFinishBeforeFieldName);
                        }

                        // Each summary gets its deadline cleared and duration set to 0. Every
                        // assignment is deleted, internal ones included, and the budget flag is
                        // turned off. Errors here are swallowed, so one summary failing does not
                        // stop the others.
                        try
                        {
                            step.vc.Deadline = DateTime.MinValue.ToDateOrNA();
                            step.vc.Duration = 0;
                            var assignments = step.vc.Assignments.Cast<Assignment>().ToDictionary(x => x.UniqueID.ToString(), x => x);
                            foreach (var assignment in assignments)
                            {
                                assignment.Value.Delete();
                            }
                            step.vc.SetTaskBooleanFieldValue(false, Settings.TaskIsBudgetFieldName);
                        }
                        catch (Exception e)
                        {
                        }
                    }
                }

                // Used as a lookup set. Steps whose id is one of the generated ids are left out of
                // milestone handling; ToDictionary needs those ids to be distinct.
                var skipId = Constants.GetGeneratedIds().ToDictionary(x => x, x => x);
                var tasksMilestoneUpdates = updates.steps.Where(x => !skipId.ContainsKey(x.id)).OfType<ESMMilestone>().Join(tasks, x => x.id, y => y.UniqueID.ToString(),
                        (x, y) => new { system = x, vc = y });
                foreach (var step in tasksMilestoneUpdates)
                {
                    if (!step.vc.Active)
                        continue;

                    // A connection-point milestone with no deadline (DateTime.MinValue) keeps
                    // whatever the document already has.
                    if (step.vc.IsTaskConnectionPoint(Settings))
                    {
                        if (step.system.deadline == DateTime.MinValue)
                        {
                            continue;
                        }
                    }

                    // Other milestones get the payload deadline (or the NA form), zero duration,
                    // no assignments and the budget flag off. Errors are swallowed per milestone.
                    try
                    {
                        step.vc.Deadline = step.system.deadline.ToDateOrNA();
                        step.vc.Duration = 0;
                        var assignments = step.vc.Assignments.Cast<Assignment>().ToDictionary(x => x.UniqueID.ToString(), x => x);
                        foreach (var assignment in assignments)
                        {
                            assignment.Value.Delete();
                        }
                        step.vc.SetTaskBooleanFieldValue(false, Settings.TaskIsBudgetFieldName);
                    }
                    catch (Exception e)
                    {
                    }
                }

                // New snapshot after the deletions above; this map is what the field and link pass
                // and the move pass look tasks up in.
                tasks = project.Tasks.Cast<Task>().Where(x => x != null).ToList();
                tasksMap = tasks.ToDictionary(x => x.UniqueID.ToString(), x => x);

                // Collects links that Project refused to create, keyed by successor step id, so
                // they can be retried at the end.
                var removedDependences = new Dictionary<string, List<string>>();
                foreach (var step in updates.steps)
                {
                    if (!tasksMap.ContainsKey(step.id))
                    {
                        continue;
                    }

                    var task = new { system = step, vc = tasksMap[step.id] };
                    if (!task.vc.Active)
                        continue;

                    // Each field is written only when it differs. Skills go to Text20 only when
                    // SupportSkills is set, and booking id and location only when their field
                    // names are configured.
                    if (task.vc.Name != task.system.name) UpdateTaskName(task.vc, task.system.name);
                    if (task.vc.Notes != task.system.notes) task.vc.Notes = task.system.notes;
                    if (Settings.SupportSkills && task.vc.Text20 != task.system.skills) task.vc.Text20 = task.system.skills;
                    if (!string.IsNullOrEmpty(Settings.TaskBookingIdFieldName) && task.vc.GetTaskEnterpriseStringFieldValue(_application, Settings.TaskBookingIdFieldName) != task.system.bookingId) task.vc.SetTaskEnterpriseStringFieldValue(task.system.bookingId, _application, Settings.TaskBookingIdFieldName);
                    if (task.vc.GetTaskTags(Settings.TaskTagsFieldName) != task.system.tags) task.vc.SetTaskTags(task.system.tags, Settings.TaskTagsFieldName);
                    if (task.vc.GetTaskStringFieldValue(Settings.TaskAttributesFieldName) != task.system.attributes) task.vc.SetTaskStringFieldValue(task.system.attributes, Settings.TaskAttributesFieldName);
                    if (!string.IsNullOrEmpty(Settings.TaskLocationAttributeFieldName) && task.vc.GetTaskStringFieldValue(Settings.TaskLocationAttributeFieldName) != task.system.locationAttribute)
                        task.vc.SetTaskStringFieldValue(task.system.locationAttribute, Settings.TaskLocationAttributeFieldName);
                    if (task.vc.GetTaskEnterpriseStringFieldValue(_application, Settings.TaskNTS_TSFieldName) != task.system.nts_ts) task.vc.SetTaskEnterpriseStringFieldValue(task.system.nts_ts, _application, Settings.TaskNTS_TSFieldName);

                    // Only finish-to-start predecessors are removed; links of other types stay in
                    // place. Item1 is the predecessor's UniqueID string and Item2 the link type.
                    var removableLinks = new TaskWrapper(task.vc, projectWrapper).GetRawPredecessors().Where(x => x.Item2.Equals("FS", StringComparison.InvariantCultureIgnoreCase)).ToDictionary(x => x.Item1, x => x.Item1);
                    foreach (Task t in task.vc.PredecessorTasks)
                    {
                        if (removableLinks.ContainsKey(t.UniqueID.ToString()))
                            task.vc.UnlinkPredecessors(t);
                    }

                    // A null stepLinks counts as no links. Every payload link is recreated as
                    // finish-to-start, and a link to an id with no task in the document is
                    // ignored.
                    foreach (var pair in (task.system.stepLinks ?? new ESMStepLink[0]).Select(x => x.stepId))
                    {
                        if (tasksMap.ContainsKey(pair))
                        {
                            try
                            {
                                task.vc.TryLinkPredecessors(tasksMap[pair], Microsoft.Office.Interop.MSProject.PjTaskLinkType.pjFinishToStart);
                            }
                            catch (Exception e)
                            {
                                // A failed link is recorded and logged instead of stopping the
                                // pass.
                                if (!removedDependences.ContainsKey(task.system.id))
                                    removedDependences[task.system.id] = new List<string>();
                                removedDependences[task.system.id].Add(pair);
                                Log.Error(e);
                            }
                        }
                    }
                }

                // Used by GetSummaryLevel to order steps; ToDictionary throws if two steps share
                // an id.
                Dictionary<string, ESMStep> stepMap = updates.steps.ToDictionary(x => x.id, x => x);
                // deps1 and deps2 are separate snapshots of every task's current predecessors,
                // keyed by UniqueID. deps1 is the working copy that gains failed links and follows
                // id changes from moves, while deps2 keeps the state as read here for the
                // comparison at the end.
                var deps1 = project.GetTasks().ToDictionary(
                    x => x.UniqueID.ToString(), x => new TaskWrapper(x, null).GetRawPredecessors().ToList());
                var deps2 = project.GetTasks().ToDictionary(
                    x => x.UniqueID.ToString(), x => new TaskWrapper(x, null).GetRawPredecessors().ToList());
                foreach (var rp in removedDependences)
                {
                    // Failed links are added to deps1 as "fs" pairs, so that task's lists differ
                    // and the final pass tries them again.
                    deps1[rp.Key].AddRange(rp.Value.Select(x => new Tuple<string, string>(x, "fs")));
                }
                // Steps are moved in the order GetSummaryLevel gives for each step within stepMap.
                foreach (var step in updates.steps.OrderBy(x => GetSummaryLevel(x, stepMap)))
                {
                    if (!tasksMap.ContainsKey(step.id))
                        continue;

                    // The nested wrapper keeps the same pairing as before: task.system.system is
                    // the payload step, task.system.vc the document task.
                    var task = new { system = new { system = step, vc = tasksMap[step.id] } };
                    if (!task.system.vc.Active)
                        continue;

                    // A step is moved only when its payload summaryId does not match the UniqueID
                    // of its current outline parent.
                    if (!task.system.system.summaryId.SummaryIdEqualsTo(task.system.vc.OutlineParent.UniqueID))
                    {
                        try
                        {
                            // An empty summaryId passes null as the target summary. The call
                            // returns pairs for tasks that got a new UniqueID during the move:
                            // document id as Key, old id as Value, as the inversion below uses
                            // them.
                            var changedId = MoveStepToAnotherSummary(string.IsNullOrEmpty(task.system.system.summaryId)
                                        ? null
                                        : project.GetTasks().FirstOrDefault(x => x.UniqueID.ToString() == task.system.system.summaryId),
                                        task.system.vc, project.Tasks);
                            if (changedId.Any())
                            {
                                // Task lookups are rebuilt right away so later steps in this loop
                                // find moved tasks under their new ids.
                                tasksMap = project.Tasks.Cast<Task>().Where(x => x != null).ToDictionary(x => x.UniqueID.ToString(), x => x);
                                // The server is told about the replaced step ids before the local
                                // structures are renamed.
                                _apiHandler.ReplaceIdForStep(User.SessionId, projectUid, projectUid, changedId.ToArray());
                                var changedStepId = changedId.ToDictionary(x => x.Value, x => x.Key);
                                // deps1 follows each id change. If task "12" becomes "40", the
                                // entry for "12" moves to key "40", and any predecessor pair
                                // ("12", type) in other entries becomes ("40", type).
                                foreach (var pair in changedStepId)
                                {
                                    if (deps1.ContainsKey(pair.Key))
                                    {
                                        deps1.Add(pair.Value, deps1[pair.Key]);
                                        deps1.Remove(pair.Key);
                                    }
                                    else
                                        Log.DebugFormat("Impossible!!, task uniqueId not found:'{0}'", pair);
                                    var dependentItems = new List<string>();
                                    foreach (var depItem in deps1)
                                    {
                                        if (depItem.Value.Any(x=>x.Item1.Equals(pair.Key)))
                                        {
                                            dependentItems.Add(depItem.Key);
                                        }
                                    }

                                    foreach (var dependentItem in dependentItems)
                                    {
                                        deps1[dependentItem] = deps1[dependentItem]
                                            .Select(x => new Tuple<string, string>(x.Item1 == pair.Key ? pair.Value : x.Item1, x.Item2)).ToList();
                                    }
                                }

                                //update current structure
                                foreach (var s in updates.steps)
                                {
                                    if (!string.IsNullOrEmpty(s.summaryId) && changedStepId.ContainsKey(s.summaryId))
                                        s.summaryId = changedStepId[s.summaryId];
                                    if (changedStepId.ContainsKey(s.id))
                                        s.id = changedStepId[s.id];
                                }

                                foreach (var s in updates.steps.Where(x => x.stepLinks != null && x.stepLinks.Any()))
                                {
                                    s.stepLinks = s.stepLinks.Select(x =>
                                    {
                                        if (!changedStepId.ContainsKey(x.stepId))
                                            return x;
                                        else
                                        {
                                            return new ESMStepLink { stepId = changedStepId[x.stepId], type = x.type };
                                        }
                                    }).ToArray();
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            // A move failure is logged and rethrown, ending the run.
                            Log.Error(e);
                            throw;
                        }
                    }
                }

                // Final snapshot used to re-apply predecessor links after all moves.
                tasks = project.Tasks.Cast<Task>().Where(x => x != null).ToList();
                tasksMap = tasks.ToDictionary(x => x.UniqueID.ToString(), x => x);
                // Only task ids present as keys in both deps1 and deps2 are compared.
                foreach (var pair in deps1.Join(deps2, x => x.Key, y => y.Key, (x, y) => new { left = x, right = y }))
                {
                    // When a task's working list differs from the reference list, every link in
                    // the working list is applied again with its type converted from text. A
                    // COMException for one link is logged and the rest continue.
                    if (ListOfItemsIsDifferent(pair.left.Value, pair.right.Value))
                    {
                        foreach (var link in pair.left.Value)
                        {
                            try
                            {
                                tasksMap[pair.left.Key].TryLinkPredecessors(tasksMap[link.Item1], link.Item2.ToPredecessorLinkType());
                            }
                            catch (COMException e)
                            {
                                Log.Error(e);
                            }
                        }
                    }
                }

                // Removal touches only active tasks whose UniqueID is listed in removedSteps.
                if (Enumerable.Any(updates.removedSteps))
                {
                    DialogResult dialogResult = DialogResult.Yes;
                    var toRemove = project.GetTasks().ToList().Where(t => updates.removedSteps.Contains(t.UniqueID.ToString()) && t.Active).ToList();
                    // More than 10 matching tasks triggers a Yes/No confirmation; 11 tasks ask
                    // first, 10 are deleted without asking. The dialog text shows the payload's
                    // removedSteps length.
                    if (toRemove.Count() > 10)
                    {
                        dialogResult = MessageBox.Show($"{updates.removedSteps.Length} items will be removed.\r\n Are you sure?", @"Elvenix", MessageBoxButtons.YesNo);
                    }
                    // Answering No skips all deletions, but the run still continues to the save.
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Ids are captured before deleting so they can be logged afterwards.
                        var uids = toRemove.Select(t => t.UniqueID.ToString()).ToList();
                        foreach (var step in toRemove)
                        {
                            try
                            {
                                // A task that fails to delete is logged and the remaining ones are
                                // still deleted.
                                step.Delete();
                            }
                            catch (Exception e)
                            {
                                Log.Debug("error during deletion, skipping");
                                Log.Error(e);
                            }
                        }

                        Log.Debug("removed steps:");
                        foreach (var uid in uids)
                        {
                            Log.Debug(uid);
                        }

                        Log.Debug("--------------");
                    }
                }

                // The document is saved before the statistics are built, so a failure here leaves
                // statistics empty.
                _application.FileSave();
                // The counts come from the payload lists, not from how many tasks were changed in
                // the document. In full mode, with 2 new and 5 updated steps and 1 reassignment,
                // the text is the success line followed by "Tasks added - 2", "Tasks updated - 5"
                // and "Task assignments reassigned - 1".
                statistics = updates.syncModeFromElvenix == ProjectExternalSyncMode.ResourceOnly ? "Tasks reassigned successfully\n" : "Project synchronised successfully\n";


                if (Enumerable.Any(updates.newSteps))
                    statistics += $"Tasks added - {updates.newSteps.Count()}\n";
                if (Enumerable.Any(updates.removedSteps))
                    statistics += $"Tasks deleted - {updates.removedSteps.Count()}\n";
                if (Enumerable.Any(updates.steps))
                    statistics += $"Tasks updated - {updates.steps.Count()}\n";
                if (reassignedResources > 0)
                    statistics += $"Task assignments reassigned - {reassignedResources}\n";
            }
            finally
            {
                // Runs on every exit, including the early returns and exceptions. FillZeroes comes
                // first, then the saved calculation mode is restored and the project recalculated
                // once.
                if (needCorrectIfZero)
                    FillZeroes(false, null, null, false);
                project.Application.Calculation = calculationFlag;
                project.Application.CalculateProject();
            }
        }
    }
}
