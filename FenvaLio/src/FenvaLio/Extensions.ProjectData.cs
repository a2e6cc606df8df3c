/*
 * Reads an open MS Project document, its tasks and assignments into the server's data objects and
 * writes server values back into its fields. Custom and enterprise columns are found by the names
 * CompanySetting supplies: getters read an unnamed column as empty and setters skip it. Values
 * keep fixed text forms: ';'-joined tags, "Yes"/"No" flags, invariant-culture numbers and "NA" for
 * an unset date. GetProjectDataSource walks the tasks through GetStep and the assignment helpers.
 * A static resource-type table, replaced by RegisterResouceTypes, decides whether a resource
 * counts as work, material or neither.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FenvaLio.PluginAPI;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.MSProject;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace FenvaLio
{
    public static partial class Extensions
    {
        /// <summary>Id of the one assignment record of a task that has actual work and no assignments.</summary>
        public const string NoAssignmentId = "-1";

        /// <summary>What MS Project shows, and takes, for a date that is not set.</summary>
        public const string NADate = "NA";

        /// <summary>
        /// Names of custom document properties stored inside the project file, so the values travel
        /// with it.
        /// </summary>
        internal const string GuidProperty = "ElvenixGuid";
        internal const string CalendarIdProperty = "ElvenixCalendarId";

        /// <summary>MS Project keeps work in minutes; Elvenix counts hours.</summary>
        private const int MinutesPerHour = 60;

        /// <summary>
        /// Tags share one text column, separated by this character; SplitTags drops the empty
        /// pieces that doubled separators leave.
        /// </summary>
        private const char TagSeparator = ';';

        /// <summary>
        /// Starts from the built-in split (work resources as Work, material resources as Material)
        /// until RegisterResouceTypes replaces it; one table serves every document in the process.
        /// </summary>
        private static Dictionary<PjResourceTypes, string> _resourceTypes = new CompanySetting(null).ResouceTypes;

        /// <summary>Takes the company's choice of how each resource type is planned.</summary>
        public static void RegisterResouceTypes(Dictionary<PjResourceTypes, string> resourceTypes)
        {
            // Replaces the table wholesale, so a type missing from the new table is then neither
            // work nor material.
            _resourceTypes = resourceTypes;
        }

        /// <summary>
        /// Exact, case-sensitive match on the table's text: a type absent from the table, or mapped
        /// to "work", is not work.
        /// </summary>
        public static bool IsWork(this PjResourceTypes self) => _resourceTypes.TryGetValue(self, out var kind) && kind == "Work";

        public static bool IsMaterial(this PjResourceTypes self) => _resourceTypes.TryGetValue(self, out var kind) && kind == "Material";

        // Project

        /// <summary>
        /// The project's id in Elvenix, kept with the file; a file gets one the first time it is asked.
        /// </summary>
        public static string GetGuid(this _IProjectDoc self)
        {
            // A missing property reads as null, and so does a non-string value through the as
            // cast; both get a new id.
            var guid = self.GetDocumentProperty(GuidProperty) as string;
            if (string.IsNullOrEmpty(guid))
            {
                guid = Guid.NewGuid().ToString();
                // Writing the id into the document makes later calls return the same id.
                self.SetDocumentProperty(GuidProperty, guid, MsoDocProperties.msoPropertyTypeString);
            }
            return guid;
        }

        /// <summary>A resource pool is a file of resources that plans no tasks.</summary>
        public static bool IsResourcePool(this _IProjectDoc self)
        {
            // Both collections may hold null entries, which are skipped; a file with no tasks and
            // no resources is not a pool.
            return !self.GetTasks().Any() && self.Resources.Cast<Resource>().Any(x => x != null);
        }

        /// <summary>Projects opened from Project Server are named "&lt;&gt;\Name".</summary>
        public static bool IsEnterprise(this _IProjectDoc self)
        {
            // A null FullName compares as null, which is not true, so such a file counts as not
            // enterprise.
            return self.FullName?.StartsWith("<>") == true;
        }

        public static bool HasSharedResourcePool(this _IProjectDoc self)
        {
            return !string.IsNullOrEmpty(self.ResourcePoolName);
        }

        public static string GetResourcePoolName(this _IProjectDoc self)
        {
            return self.ResourcePoolName;
        }

        /// <summary>
        /// Always 60, the minutes in an hour, whatever the document.
        /// </summary>
        public static int GetDefaultMiltiplier(this _IProjectDoc self)
        {
            return MinutesPerHour;
        }

        public static IEnumerable<Task> GetTasks(this _IProjectDoc self)
        {
            // Null entries of the Tasks collection are skipped, so callers see only real tasks.
            return self.Tasks.Cast<Task>().Where(x => x != null);
        }

        public static bool UseConstrainedDates(this _IProjectDoc self, CompanySetting settings)
        {
            // Constraint dates are used only when both columns are named; one alone switches them
            // off.
            return !string.IsNullOrEmpty(settings.ConstrainedDatesStartAfterFieldName)
                   && !string.IsNullOrEmpty(settings.ConstrainedDatesFinishBeforeFieldName);
        }

        public static string GetCalendarId(this _IProjectDoc self, CompanySetting settings)
        {
            // Null when the property is missing; SetCalendarById stores null as an empty string,
            // which reads back as "" rather than null.
            return self.GetDocumentProperty(CalendarIdProperty) as string;
        }

        public static void SetCalendarById(this _IProjectDoc self, string calendarId, CompanySetting settings)
        {
            self.SetDocumentProperty(CalendarIdProperty, calendarId ?? "", MsoDocProperties.msoPropertyTypeString);
        }

        public static string GetProjectEnterpriseStringFieldValue(this _IProjectDoc self, string column)
        {
            // Project-level columns are resolved with pjProject and read from the project summary
            // task.
            return string.IsNullOrEmpty(column) ? null : self.ProjectSummaryTask.GetField(self.Application.FieldNameToFieldConstant(column, PjFieldType.pjProject));
        }

        public static void SetProjectEnterpriseFieldValue(this _IProjectDoc self, string value, string column)
        {
            if (!string.IsNullOrEmpty(column))
                self.ProjectSummaryTask.SetField(self.Application.FieldNameToFieldConstant(column, PjFieldType.pjProject), value ?? "");
        }

        public static string[] GetProjectTags(this _IProjectDoc self, string column)
        {
            return SplitTags(self.GetProjectEnterpriseStringFieldValue(column));
        }

        public static void SetProjectTags(this _IProjectDoc self, string[] tags, string column)
        {
            self.SetProjectEnterpriseFieldValue(JoinTags(tags), column);
        }

        internal static object GetDocumentProperty(this _IProjectDoc self, string name)
        {
            // The first property of the given name, or null when there is none.
            return ((DocumentProperties)self.CustomDocumentProperties).Cast<DocumentProperty>().FirstOrDefault(x => x.Name == name)?.Value;
        }

        internal static void SetDocumentProperty(this _IProjectDoc self, string name, object value, MsoDocProperties type)
        {
            var properties = (DocumentProperties)self.CustomDocumentProperties;
            var property = properties.Cast<DocumentProperty>().FirstOrDefault(x => x.Name == name);
            // Updates an existing property in place, otherwise adds one not linked to content; the
            // type is used only when adding.
            if (property != null)
                property.Value = value;
            else
                properties.Add(name, false, type, value);
        }

        // Task fields, by column name (a custom or enterprise field). A column the company has not
        // named reads as empty and is not written.

        public static string GetTaskStringFieldValue(this Task self, string column) => self.GetTaskEnterpriseStringFieldValue(self.Application, column);

        public static void SetTaskStringFieldValue(this Task self, string value, string column) => self.SetTaskEnterpriseStringFieldValue(value, self.Application, column);

        public static string GetTaskEnterpriseStringFieldValue(this Task self, Application application, string column)
        {
            // Task columns resolve without a field type, unlike the project-level lookup.
            return string.IsNullOrEmpty(column) ? null : self.GetField(application.FieldNameToFieldConstant(column));
        }

        public static void SetTaskEnterpriseStringFieldValue(this Task self, string value, Application application, string column)
        {
            // A null value writes an empty string, clearing the column.
            if (!string.IsNullOrEmpty(column))
                self.SetField(application.FieldNameToFieldConstant(column), value ?? "");
        }

        /// <summary>
        /// A flag reads true for "Yes" or a boolean true text, and FlagText writes "Yes" or "No",
        /// so a flag written here reads back as written.
        /// </summary>
        public static bool GetTaskEnterpriseBooleanFieldValue(this Task self, Application application, string column) => ParseFlag(self.GetTaskEnterpriseStringFieldValue(application, column));

        public static void SetTaskEnterpriseBoolFieldValue(this Task self, bool value, Application application, string column) => self.SetTaskEnterpriseStringFieldValue(FlagText(value), application, column);

        public static void SetTaskBooleanFieldValue(this Task self, bool value, string column) => self.SetTaskEnterpriseBoolFieldValue(value, self.Application, column);

        /// <summary>
        /// Numbers go through invariant culture both ways: 1.5 is written as "1.5" and read back as
        /// 1.5; text that does not parse, such as "1,5" or an empty column, reads as 0.
        /// </summary>
        public static double GetTaskDoubleFieldValue(this Task self, string column) => ParseNumber(self.GetTaskStringFieldValue(column));

        public static void SetTaskDoubleFieldValue(this Task self, double value, string column) => self.SetTaskStringFieldValue(value.ToString(CultureInfo.InvariantCulture), column);

        public static DateTime GetTaskDateTimeFiledValue(this Task self, string column) => ParseDate(self.GetTaskStringFieldValue(column));

        /// <summary>
        /// DateTime.MinValue is written as "NA", which ParseDate cannot parse and so reads back as
        /// MinValue.
        /// </summary>
        public static void SetTaskDateTimeFieldValue(this Task self, DateTime value, string column) => self.SetTaskStringFieldValue(value.ToDateOrNA().ToString(), column);

        public static string[] GetTaskTags(this Task self, string column) => SplitTags(self.GetTaskStringFieldValue(column));

        public static void SetTaskTags(this Task self, string[] tags, string column) => self.SetTaskStringFieldValue(JoinTags(tags), column);

        /// <summary>Links the predecessor unless the task already has it.</summary>
        public static void TryLinkPredecessors(this Task self, Task predecessor, PjTaskLinkType linkType)
        {
            // Predecessors are compared by UniqueID with null entries skipped, so the same
            // predecessor is not linked twice.
            if (self.PredecessorTasks.Cast<Task>().Any(x => x != null && x.UniqueID == predecessor.UniqueID))
                return;
            self.LinkPredecessors(predecessor, linkType);
        }

        public static void SetBudgetInfoForTask(this Task self, ESMBudgetInfo budgetInfo, CompanySetting settings)
        {
            // Null budget info leaves the columns as they are.
            if (budgetInfo == null)
                return;
            self.SetTaskDoubleFieldValue(budgetInfo.total, settings.BudgetTotalFieldName);
            self.SetTaskDoubleFieldValue(budgetInfo.remaining, settings.BudgetRemainingWorkFieldName);
            self.SetTaskDoubleFieldValue(budgetInfo.unplanned, settings.BudgetUnplannedFieldName);
            self.SetTaskDoubleFieldValue(budgetInfo.allocated, settings.BudgetAllocatedFieldName);
            self.SetTaskDoubleFieldValue(budgetInfo.spent, settings.BudgetSpentFieldName);
        }

        public static bool IsBudgetTask(this Task self, CompanySetting companySettings, ESMProjectSettings projectSettings)
        {
            // Needs both the project's budget setting enabled and the task's budget flag set; with
            // no project settings it is false.
            return projectSettings?.budgetSettings?.enabled == true
                   && self.GetTaskEnterpriseBooleanFieldValue(self.Application, companySettings.TaskIsBudgetFieldName);
        }

        // Assignment fields, by column name.

        public static string GetAssignmentStringFieldValue(this Assignment self, string column)
        {
            return string.IsNullOrEmpty(column) ? null : self.GetField(self.Task.Application.FieldNameToFieldConstant(column));
        }

        public static void SetAssignmentStringFieldValue(this Assignment self, string value, string column)
        {
            if (!string.IsNullOrEmpty(column))
                self.SetField(self.Task.Application.FieldNameToFieldConstant(column), value ?? "");
        }

        public static double GetAssignmentDoubleFieldValue(this Assignment self, string column) => ParseNumber(self.GetAssignmentStringFieldValue(column));

        public static void SetAssignmentDoubleFieldValue(this Assignment self, double value, string column) => self.SetAssignmentStringFieldValue(value.ToString(CultureInfo.InvariantCulture), column);

        /// <summary>Assignments of resources Elvenix does not plan (neither work nor material) stay in the file only.</summary>
        public static bool IsInternalAssignment(this Assignment self, CompanySetting settings)
        {
            // A type the table lists as neither Work nor Material is internal; with the default
            // table that covers every other type, such as pjResourceTypeCost.
            return !self.ResourceType.IsWork() && !self.ResourceType.IsMaterial();
        }

        public static void SetSuggestedResource(this Assignment self, ResourcesHelper resourcesHelper, string id, string column)
        {
            // An empty id clears the column; otherwise the found resource's name is written, or an
            // empty string when GetResource returns null.
            var resource = string.IsNullOrEmpty(id) ? null : resourcesHelper.GetResource(id, self);
            self.SetAssignmentStringFieldValue(resource?.Name, column);
        }

        // Budget tasks, rates and connection points

        /// <summary>
        /// A budget task plans its budget, not resources: it goes to Elvenix as the one record of a
        /// task without assignments, holding the budget columns (spent as actual, remaining as
        /// remaining work, total as baseline).
        /// </summary>
        public static IEnumerable<ESMAssignment> GetAssignmentsFromBudgetTask(this Task self, CompanySetting settings) =>
            BudgetRecord(self.GetTaskDoubleFieldValue(settings.BudgetSpentFieldName),
                self.GetTaskDoubleFieldValue(settings.BudgetRemainingWorkFieldName),
                self.GetTaskDoubleFieldValue(settings.BudgetTotalFieldName));

        /// <summary>The budget of a budget step as the one unassigned record its task plans in MS Project.</summary>
        public static IEnumerable<ESMAssignment> GetListOfAssignmentsFromBudgetTask(this ESMTask self) =>
            BudgetRecord(self.budgetInfo?.spent ?? 0, self.budgetInfo?.remaining ?? 0, self.budgetInfo?.total ?? 0);

        /// <summary>
        /// One record with the NoAssignmentId id, no resource and units 1; e.g. spent 4, remaining
        /// 6 and total 10 give actualWork 4, remainingWork 6 and baselineWork 10.
        /// </summary>
        private static IEnumerable<ESMAssignment> BudgetRecord(double spent, double remaining, double total) => new[]
        {
            new ESMAssignment { id = NoAssignmentId, resourceId = "", actualWork = spent, remainingWork = remaining, baselineWork = total, assignmentUnits = 1 }
        };

        /// <summary>The part of a budget an assignment takes: its spent, remaining and allocated (both) work.</summary>
        public static void SetBudgetInfoFromAssignment(this Assignment self, ESMAssignment assignment, CompanySetting settings)
        {
            // Allocated is the sum of the two: actualWork 3 and remainingWork 5 write 8 to the
            // allocated column.
            self.SetAssignmentDoubleFieldValue(assignment.actualWork, settings.BudgetSpentFieldName);
            self.SetAssignmentDoubleFieldValue(assignment.remainingWork, settings.BudgetRemainingWorkFieldName);
            self.SetAssignmentDoubleFieldValue(assignment.actualWork + assignment.remainingWork, settings.BudgetAllocatedFieldName);
        }

        /// <summary>
        /// An assignment as Elvenix counts it: work in hours, a material in Elvenix's quantity (MS
        /// Project's units times the rate), with its actual work per day where asked.
        /// </summary>
        public static ESMAssignment GetESMAssignmentFromAssignment(this Assignment self, Task task, CompanySetting settings, bool cleanworklog, bool includeTimesheet)
        {
            // Only materials read the rate column; for any other type the rate is 1.
            var rate = self.ResourceType.IsMaterial() ? self.GetRate(settings) : 1;
            // For a material the amount is MS Project's units times the rate, e.g. 4 units at rate
            // 2.5 give 10; for any other type ConvertToWork turns the value into work.
            Func<double, double> amount = x => self.ResourceType.IsMaterial() ? x * rate : x.ConvertToWork();
            // Assignment ids use UniqueID, while resourceId uses the resource's ID, the same id
            // GetResourcePoolDataSource sends for each resource.
            return new ESMAssignment
            {
                id = self.UniqueID.ToString(),
                resourceId = self.ResourceID.ToString(),
                actualWork = amount(self.GetActualWork()),
                remainingWork = amount(self.GetRemainingWork()),
                assignmentUnits = Convert.ToDouble(self.Units),
                hid = self.GetAssignmentStringFieldValue(settings.BudgetHidFieldName),
                relatedBudgetHid = self.GetAssignmentStringFieldValue(settings.BudgetRelatedHidFieldName),
                timesheet = includeTimesheet ? self.GetTimesheet(cleanworklog, (decimal)rate) : null,
            };
        }

        /// <summary>Elvenix's quantity for one MS Project unit of a material (the rate column; 1 where it holds none).</summary>
        public static double GetRate(this Assignment self, CompanySetting settings)
        {
            // An empty or unparsable column reads as 0, and any value not above 0 falls back to 1,
            // so the rate is always positive and never flips an amount's sign.
            var rate = self.GetAssignmentDoubleFieldValue(settings.MaterialRateFieldName);
            return rate > 0 ? rate : 1;
        }

        /// <summary>A task flagged as a connection point: another project owns its plan.</summary>
        public static bool IsTaskConnectionPoint(this Task self, CompanySetting settings)
        {
            // The flag column is read through ParseFlag; with no column named the task is not a
            // connection point.
            return self.GetTaskEnterpriseBooleanFieldValue(self.Application, settings.TaskIsConnectionPointFieldName);
        }

        // The open project as Elvenix takes it

        public static ESMProjectsDataSource GetProjectDataSource(this Project self, CompanySetting settings, ESMProjectSettings projectSettings)
        {
            // The same id names both the data source and the project; on a file without one, this
            // call writes it into the file.
            var id = self.GetGuid();
            return new ESMProjectsDataSource
            {
                id = id,
                name = self.Name,
                parameters = self.GetDataSourceParameters(),
                project = new ESMProject
                {
                    id = id,
                    name = self.Name,
                    bookingId = self.GetProjectEnterpriseStringFieldValue(settings.ProjectBookingIdColumnName),
                    tags = self.GetProjectTags(settings.ProjectTagsColumnName),
                    attributes = self.GetProjectEnterpriseStringFieldValue(settings.ProjectAttributesColumnName),
                    projectType = self.GetProjectEnterpriseStringFieldValue(settings.ProjectTypeColumnName),
                    sapInternalProjectType = self.GetProjectEnterpriseStringFieldValue(settings.SAPInternalProjectTypeColumnName),
                    calendarId = self.GetCalendarId(settings),
                    groupId = self.GetProjectEnterpriseStringFieldValue(settings.ProjectGroupIdColumnName),
                    steps = self.GetTasks().Select(x => x.GetStep(settings, projectSettings, self.UseConstrainedDates(settings))).ToArray(),
                },
            };
        }

        /// <summary>The resources of the file: a resource pool, or a project's own resources (its internal pool, of the project's id).</summary>
        public static ESMResourcePoolDataSource GetResourcePoolDataSource(this _IProjectDoc self)
        {
            return new ESMResourcePoolDataSource
            {
                id = self.GetGuid(),
                name = self.Name,
                parameters = self.GetDataSourceParameters(),
                resources = self.Resources.Cast<Resource>().Where(x => x != null).Select(x => new ESMResource { id = x.ID.ToString(), name = x.Name }).ToArray(),
            };
        }

        private static ESMDataSourceParameters GetDataSourceParameters(this _IProjectDoc self)
        {
            // Enterprise files report EPM and others MSP; the file's full name serves as the
            // connection.
            return new ESMDataSourceParameters { type = self.IsEnterprise() ? ExternalDataSourceType.EPM : ExternalDataSourceType.MSP, connection = self.FullName };
        }

        /// <summary>
        /// A task as a step: a summary, a milestone or a task with its assignments; its summary is its
        /// outline parent (none at the top level), its links its predecessors.
        /// </summary>
        private static ESMStep GetStep(this Task self, CompanySetting settings, ESMProjectSettings projectSettings, bool useConstrainedDates)
        {
            // With constrained dates off, both dates are DateTime.MinValue, the unset value.
            Func<string, DateTime> constrained = x => useConstrainedDates ? self.GetTaskDateTimeFiledValue(x) : DateTime.MinValue;
            ESMStep step;
            // Summary and Milestone come back as object, so true.Equals treats anything but a
            // boxed true as false; summary is tested first, so a task that is both is sent as a
            // summary.
            if (true.Equals(self.Summary))
                step = new ESMSummary { startAfter = constrained(settings.ConstrainedDatesStartAfterFieldName), finishBefore = constrained(settings.ConstrainedDatesFinishBeforeFieldName) };
            else if (true.Equals(self.Milestone))
                step = new ESMMilestone { deadline = self.Deadline as DateTime? ?? DateTime.MinValue };
            else
                step = new ESMTask
                {
                    assignments = self.GetAssignmentsFromTask(settings, projectSettings, includeTimesheet: true).ToArray(),
                    isBudget = self.IsBudgetTask(settings, projectSettings),
                    actualStart = self.ActualStart as DateTime? ?? DateTime.MinValue,
                    actualFinished = self.ActualFinish as DateTime? ?? DateTime.MinValue,
                    startAfter = constrained(settings.ConstrainedDatesStartAfterFieldName),
                    finishBefore = constrained(settings.ConstrainedDatesFinishBeforeFieldName),
                };
            // Top-level tasks have the project summary task (UniqueID 0) as outline parent, which
            // becomes a null summaryId; a parent of UniqueID 12 gives "12", and no parent gives
            // null.
            var parent = self.OutlineParent?.UniqueID.ToString();
            step.id = self.UniqueID.ToString();
            step.summaryId = parent == Constants.ProjectSummaryTaskId ? null : parent;
            step.name = self.Name;
            step.notes = self.Notes;
            step.hyperlink = self.HyperlinkAddress;
            // Skills come from the Text20 column only when the company enables them.
            step.skills = settings.SupportSkills ? self.Text20 : null;
            // Unnamed columns read as null, and unnamed tags as an empty array.
            step.bookingId = self.GetTaskStringFieldValue(settings.TaskBookingIdFieldName);
            step.tags = self.GetTaskTags(settings.TaskTagsFieldName);
            step.attributes = self.GetTaskStringFieldValue(settings.TaskAttributesFieldName);
            step.locationAttribute = self.GetTaskStringFieldValue(settings.TaskLocationAttributeFieldName);
            step.nts_ts = self.GetTaskStringFieldValue(settings.TaskNTS_TSFieldName);
            // Predecessors come as (step id, link type text) pairs, and the text is parsed by name
            // into ESMLinkType; a name the enum lacks throws.
            step.stepLinks = new TaskWrapper(self, null).GetRawPredecessors()
                .Select(x => new ESMStepLink { stepId = x.Item1, type = (ESMLinkType)Enum.Parse(typeof(ESMLinkType), x.Item2) }).ToArray();
            return step;
        }

        // Values

        /// <summary>The date, or "NA" (no date) for DateTime.MinValue.</summary>
        public static object ToDateOrNA(this DateTime self)
        {
            // The date is boxed, so one return type carries either the date or the "NA" text MS
            // Project takes for no date.
            return self == DateTime.MinValue ? (object)NADate : self;
        }

        public static object ToDateOrNA2(this DateTime self)
        {
            return self.ToDateOrNA();
        }

        /// <summary>
        /// Like ToDateOrNA, but a date without a time of day takes the time of the task's finish, so
        /// an actual finish lands at the end of the working day rather than at midnight.
        /// </summary>
        public static object ToDateOrNA2WithCorrectedTimestamp(this DateTime self, DateTime? finish)
        {
            // Only a set date at exactly midnight with a known finish is moved: midnight with a
            // finish at 17:00 gives the same day at 17:00; anything else goes through ToDateOrNA.
            return self != DateTime.MinValue && self.TimeOfDay == TimeSpan.Zero && finish.HasValue
                ? self.Date + finish.Value.TimeOfDay
                : self.ToDateOrNA();
        }

        /// <summary>Whether a step's summary id names the given outline parent (no id: the project summary task).</summary>
        public static bool SummaryIdEqualsTo(this string self, int uniqueId)
        {
            // For example, null with 0 gives true, "12" with 12 gives true, and null with 12 gives
            // false.
            return string.IsNullOrEmpty(self) ? uniqueId.ToString() == Constants.ProjectSummaryTaskId : self == uniqueId.ToString();
        }

        /// <summary>
        /// "a;;b" gives ["a","b"], and null or empty text gives an empty array.
        /// </summary>
        private static string[] SplitTags(string text) => (text ?? "").Split(new[] { TagSeparator }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Null tags join to an empty string, which SplitTags reads back as no tags.
        /// </summary>
        private static string JoinTags(string[] tags) => string.Join(TagSeparator.ToString(), tags ?? new string[0]);

        private static bool ParseFlag(string text) => text == "Yes" || (bool.TryParse(text, out var value) && value);

        private static string FlagText(bool value) => value ? "Yes" : "No";

        /// <summary>
        /// NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding white
        /// space, but no group separators.
        /// </summary>
        private static double ParseNumber(string text) => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;

        /// <summary>
        /// Anything unparsable, including "NA" and empty text, becomes DateTime.MinValue, the value
        /// this code uses for no date.
        /// </summary>
        private static DateTime ParseDate(string text) => DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var value) ? value : DateTime.MinValue;
    }
}
