/*
 * Reads company settings from the string map the login answer carries, with each property looking
 * up its own name. Text turns a missing or empty value into null, and Flag parses what Text
 * returns. A map with no entries therefore gives false flags, null column names and the built-in
 * resource-type split. GetTaskFields gathers the task column names with their value kinds and
 * drops the ones not named.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.MSProject;

namespace FenvaLio
{
    /// <summary>
    /// The company's settings as the login answer carries them (LoginInfo2.Properties, keyed by the
    /// names below). Before a login there are none: flags are off and column names empty.
    /// </summary>
    public class CompanySetting
    {
        /// <summary>
        /// Never null after construction: a null map is replaced by an empty one, so lookups need
        /// no null checks.
        /// </summary>
        private readonly Dictionary<string, string> _properties;

        public CompanySetting(Dictionary<string, string> properties)
        {
            _properties = properties ?? new Dictionary<string, string>();
        }

        /// <summary>
        /// A task column the settings name, paired with the MS Project value type its contents
        /// take.
        /// </summary>
        public class TaskField
        {
            public TaskFieldValueType Type { get; set; }
            public string ColumnName { get; set; }
        }

        /// <summary>
        /// Each flag is true only when its value parses as a boolean true, case-insensitively:
        /// "true" or "TRUE" give true, while "Yes", "1" or a missing entry give false.
        /// </summary>
        public bool AllowSetActualStartEndDatesFromElvenix => Flag(nameof(AllowSetActualStartEndDatesFromElvenix));
        public bool EnableSuggestedResource => Flag(nameof(EnableSuggestedResource));
        public bool SetAssignmentUnitsEnabled => Flag(nameof(SetAssignmentUnitsEnabled));
        public bool SetAssignmentUnitsForMaterialEnabled => Flag(nameof(SetAssignmentUnitsForMaterialEnabled));
        public bool SupportSkills => Flag(nameof(SupportSkills));

        /// <summary>
        /// Column names come back as null when absent or empty; the task and assignment field
        /// helpers treat such a column as not named, reading it as empty and writing nothing.
        /// </summary>
        public string BudgetAllocatedFieldName => Text(nameof(BudgetAllocatedFieldName));
        public string BudgetHidFieldName => Text(nameof(BudgetHidFieldName));
        public string BudgetRelatedHidFieldName => Text(nameof(BudgetRelatedHidFieldName));
        public string BudgetRemainingWorkFieldName => Text(nameof(BudgetRemainingWorkFieldName));
        public string BudgetSpentFieldName => Text(nameof(BudgetSpentFieldName));
        public string BudgetTotalFieldName => Text(nameof(BudgetTotalFieldName));
        public string BudgetUnplannedFieldName => Text(nameof(BudgetUnplannedFieldName));
        public string ConstrainedDatesStartAfterFieldName => Text(nameof(ConstrainedDatesStartAfterFieldName));
        public string ConstrainedDatesFinishBeforeFieldName => Text(nameof(ConstrainedDatesFinishBeforeFieldName));
        /// <summary>Assignment column with Elvenix's quantity per MS Project unit of a material.</summary>
        public string MaterialRateFieldName => Text(nameof(MaterialRateFieldName));
        public string ProjectAttributesColumnName => Text(nameof(ProjectAttributesColumnName));
        public string ProjectBookingIdColumnName => Text(nameof(ProjectBookingIdColumnName));
        public string ProjectGroupIdColumnName => Text(nameof(ProjectGroupIdColumnName));
        public string ProjectTagsColumnName => Text(nameof(ProjectTagsColumnName));
        public string ProjectTypeColumnName => Text(nameof(ProjectTypeColumnName));
        public string SAPInternalProjectTypeColumnName => Text(nameof(SAPInternalProjectTypeColumnName));
        public string SuggestedResourceFieldName => Text(nameof(SuggestedResourceFieldName));
        public string TaskAttributesFieldName => Text(nameof(TaskAttributesFieldName));
        public string TaskBookingIdFieldName => Text(nameof(TaskBookingIdFieldName));
        public string TaskIsBudgetFieldName => Text(nameof(TaskIsBudgetFieldName));
        /// <summary>Flag column of tasks whose plan another project owns (connection points).</summary>
        public string TaskIsConnectionPointFieldName => Text(nameof(TaskIsConnectionPointFieldName));
        public string TaskLocationAttributeFieldName => Text(nameof(TaskLocationAttributeFieldName));
        public string TaskNTS_TSFieldName => Text(nameof(TaskNTS_TSFieldName));
        public string TaskTagsFieldName => Text(nameof(TaskTagsFieldName));

        /// <summary>
        /// How Elvenix plans each MS Project resource type ("Work" or "Material"), from a setting
        /// such as "pjResourceTypeWork=Work;pjResourceTypeMaterial=Material" (also the default).
        /// </summary>
        public Dictionary<PjResourceTypes, string> ResouceTypes =>
            (Text(nameof(ResouceTypes)) ?? "pjResourceTypeWork=Work;pjResourceTypeMaterial=Material")
            .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(x => x.Split('='))
            .ToDictionary(x => (PjResourceTypes)Enum.Parse(typeof(PjResourceTypes), x[0].Trim()), x => x[1].Trim());

        /// <summary>The task columns these settings name, each with the kind of value it holds.</summary>
        public IEnumerable<TaskField> GetTaskFields()
        {
            // The eight candidate columns in a fixed order: five text columns, the budget flag and
            // the two constraint dates.
            var fields = new[]
            {
                new TaskField { Type = TaskFieldValueType.String, ColumnName = TaskBookingIdFieldName },
                new TaskField { Type = TaskFieldValueType.String, ColumnName = TaskAttributesFieldName },
                new TaskField { Type = TaskFieldValueType.String, ColumnName = TaskLocationAttributeFieldName },
                new TaskField { Type = TaskFieldValueType.String, ColumnName = TaskNTS_TSFieldName },
                new TaskField { Type = TaskFieldValueType.String, ColumnName = TaskTagsFieldName },
                new TaskField { Type = TaskFieldValueType.Boolean, ColumnName = TaskIsBudgetFieldName },
                new TaskField { Type = TaskFieldValueType.DateTime, ColumnName = ConstrainedDatesStartAfterFieldName },
                new TaskField { Type = TaskFieldValueType.DateTime, ColumnName = ConstrainedDatesFinishBeforeFieldName },
            };
            // Columns the company left unnamed are dropped, so with no login the sequence is
            // empty; the filter is lazy and runs again on each enumeration.
            return fields.Where(x => !string.IsNullOrEmpty(x.ColumnName));
        }

        /// <summary>
        /// A missing key and an empty value both give null, so callers can fall back with ?? alone.
        /// ResouceTypes does this: with no entry it splits its default on ';' and '=' into
        /// pjResourceTypeWork→Work and pjResourceTypeMaterial→Material. An unknown type name, a
        /// pair without '=' or a repeated type throws.
        /// </summary>
        private string Text(string name)
        {
            return _properties.TryGetValue(name, out var value) && !string.IsNullOrEmpty(value) ? value : null;
        }

        /// <summary>
        /// TryParse of null fails, so an absent flag is false rather than an error.
        /// </summary>
        private bool Flag(string name)
        {
            return bool.TryParse(Text(name), out var value) && value;
        }
    }
}
