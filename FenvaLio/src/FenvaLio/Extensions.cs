/*
 * Turns Microsoft Project tasks and assignments into ESMAssignment records, each with a per-day
 * timesheet of actual work read through Project's timescaled data. Budget tasks are handed to a
 * separate converter. A task with actual work but no assignments becomes one synthetic assignment.
 * Otherwise each non-internal assignment is converted. Building an assignment timesheet can also
 * delete actual-work entries dated tomorrow or later through CleanFutureWorklogs, which changes
 * the open project.
 */
using FenvaLio.Integration.ExternalAccess;
using FenvaLio.PluginAPI;
using log4net;
using Microsoft.Office.Interop.MSProject;
using Microsoft.Office.Tools.Ribbon;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace FenvaLio
{
    public static partial class Extensions
    {
        private static IEnumerable<ESMAssignment> GetAssignmentsFromTask(this Task self, CompanySetting companySettings, ESMProjectSettings projectSettings, bool cleanworklog = false, bool includeTimesheet = false)
        {
            // Budget tasks are checked first, so they never reach the synthetic or per-assignment
            // paths below.
            if (self.IsBudgetTask(companySettings, projectSettings))
                return self.GetAssignmentsFromBudgetTask(companySettings);

            var actualWork = self.ActualWork;
            // The synthetic record has an empty resourceId and NoAssignmentId. It carries work
            // logged directly on a task that has no resources.
            if (actualWork != null && !self.Assignments.Cast<Assignment>().Any())
            {
                return new []
                {
                    new ESMAssignment()
                    {
                        // Each work field is divided by the active project's GetDefaultMiltiplier,
                        // the same scaling that ConvertToWork applies.
                        resourceId = @"",
                        actualWork = (double) (self.ActualWork / self.Application.ActiveProject.GetDefaultMiltiplier()),
                        remainingWork = (double) (self.RemainingWork / self.Application.ActiveProject.GetDefaultMiltiplier()),
                        assignmentUnits = 1,
                        baselineWork = (double) (self.BaselineWork / self.Application.ActiveProject.GetDefaultMiltiplier()),
                        id = NoAssignmentId,
                        timesheet = self.GetTimesheet()
                    }
                };
            }

            // ToArray runs the COM enumeration once, at this point, rather than each time the
            // caller enumerates the result.
            return self.Assignments.Cast<Assignment>().Where(x => !x.IsInternalAssignment(companySettings)).Select(a => a.GetESMAssignmentFromAssignment(self, companySettings, cleanworklog, includeTimesheet)).ToArray();
        }

        private static ESMTimesheetInterval[] GetTimesheet(this Task self)
        {
            try
            {
                var actualStart = self.ActualStart as DateTime?;
                // A task that has not started, or whose actual start is after today, gets a null
                // timesheet rather than an empty one.
                if (actualStart is null || actualStart.Value > DateTime.Now.Date)
                    return null;

                // An unfinished task is read up to the current moment.
                DateTime end = self.ActualFinish as DateTime? ?? DateTime.Now;

                var start = actualStart.Value;

                // Dates are passed as short-date strings in the current culture, and one value
                // comes back per day.
                var data = self.TimeScaleData(start.ToString("d"), end.ToString("d"), PjTaskTimescaledData.pjTaskTimescaledActualWork, PjTimescaleUnit.pjTimescaleDays);

                // Blank or unparseable days become 0, so the array keeps one entry per day. Unlike
                // the assignment version, these values are not divided by MinutesPerHour.
                var perDayValue = data.OfType<TimeScaleValue>().Select(x => decimal.TryParse(x.Value.ToString(), out decimal result) ? result : 0).ToArray();

                return new[]
                {
                    new ESMTimesheetInterval()
                    {
                        start = start,
                        data = perDayValue
                    }
                };
            }
            catch (Exception e)
            {
                // The exception is written out and then rethrown, so callers still receive it.
                Console.WriteLine(e);
                throw;
            }
        }

        private static ESMTimesheetInterval[] GetTimesheet(this Assignment self, bool cleanworklog = false, decimal rate = 1)
        {
            var actualStart = self.ActualStart as DateTime?;
            if (actualStart is null)
                return null;

            var finishDate = self.GetFinishDate();
            var end = finishDate == DateTime.MinValue ? DateTime.Now : finishDate;
            // A finish date in the future is clamped to now, and cleanup is forced, so
            // future-dated worklogs on that assignment are always deleted.
            if (end > DateTime.Now)
            {
                end = DateTime.Now;
                cleanworklog = true;
            }

            var start = actualStart.Value;

            // A start after tomorrow returns an empty array, not null as a missing start does.
            if (start > DateTime.Today.AddDays(1))
                return new ESMTimesheetInterval[] { };
            var data = self.TimeScaleData(start.ToString("d"), end.ToString("d"), PjAssignmentTimescaledData.pjAssignmentTimescaledActualWork, PjTimescaleUnit.pjTimescaleDays);

            // A day value of v becomes v / MinutesPerHour * rate. Days that cannot be parsed give
            // 0.
            var perDayValue = data.OfType<TimeScaleValue>().Select(x => decimal.TryParse(x.Value.ToString(), out decimal result) ? result / MinutesPerHour * rate : 0).ToArray();

            // ToArray has already copied perDayValue, so deleting entries here cannot change the
            // timesheet being returned.
            if (cleanworklog)
                self.CleanFutureWorklogs();

            return new[]
            {
                    new ESMTimesheetInterval()
                    {
                        start = start,
                        data = perDayValue
                    }
                };
        }

        /// <summary>
        /// ActualFinish takes priority over Finish. DateTime.MinValue means neither date is set.
        /// </summary>
        private static DateTime GetFinishDate(this Assignment self)
        {
            if (self.ActualFinish is DateTime)
                return (DateTime)self.ActualFinish;

            if (self.Finish is DateTime)
                return (DateTime)self.Finish;

            return DateTime.MinValue;
        }

        public static void CleanFutureWorklogs(this Assignment self)
        {
            var tomorrow = DateTime.Now.Date.AddDays(1);
            var end = self.GetFinishDate();
            // An assignment that finishes before tomorrow has no future entries, so nothing is
            // deleted.
            if (end != DateTime.MinValue && end < tomorrow)
                return;
            if (end == DateTime.MinValue)
                end = new[] { ThisAddIn.ThisApplication.ActiveProject.ProjectFinish, tomorrow }.Max();
            var data = self.TimeScaleData(tomorrow.ToString("d"), end.ToString("d"), PjAssignmentTimescaledData.pjAssignmentTimescaledActualWork, PjTimescaleUnit.pjTimescaleDays);
            // Only days holding a double are deleted. Empty days are skipped.
            foreach (var timeScaleValue in data.Cast<TimeScaleValue>().Where(timeScaleValue => timeScaleValue.Value is double))
            {
                timeScaleValue.Delete();
            }
        }

        private static double ConvertToWork(this object self)
        {
            // Only a boxed double is accepted. Any other value throws NotSupportedException.
            if (self is double)
                return ((double)self).ConvertToWork();

            throw new NotSupportedException();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static double ConvertToWork(this double self)
        {
            return self / ThisAddIn.ThisApplication.ActiveProject.GetDefaultMiltiplier();
        }

        /// <summary>
        /// These direct casts throw if the COM property does not hold a double.
        /// </summary>
        private static double GetActualWork(this Assignment self) => (double)self.ActualWork;
        private static double GetRemainingWork(this Assignment self) => (double)self.RemainingWork;
    }
}
