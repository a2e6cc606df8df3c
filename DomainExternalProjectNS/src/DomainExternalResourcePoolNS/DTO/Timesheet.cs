/*
 * Declares the enumerations for filtering and displaying a timesheet: which projects and worklogs
 * to include, the field a condition tests, how conditions compare and combine, and how far the
 * node tree is expanded.
 */
using DomainDTO;
using System.Xml.Serialization;

namespace DomainExternalResourcePoolNS.DTO
{
    /// <summary>
    /// All is the first member of both filters, so it is the default value of an unset field of
    /// either type.
    /// </summary>
    public enum TimesheetProjectStatusFilter {All, Active, Inactive }
    public enum TimesheetWorklogFilter { All, HasLog}
    public enum TimesheetAttributeCondition
    {
        Equal,
        NotEqual
    }
    public enum TimesheetFieldType
    {
        ProjectName,
        ProjectManager,
        ProjectStatus,
        ProjectTag,
        StepName,
        StepSkill,
        StepSummaryLevel,
        StepTag,
        UserId,
        GroupId,
        UserTag,
        GroupTag,
        TaskStage,
        DateRange,
        Day,
        StepAttribute
    }
    public enum TimesheetFilterOperator
    {
        AND,
        OR
    }
    public enum TimesheetNodeExpandLevel
    {
        None,
        Project,
        Group,
        User,
        Summary,
        ExpandAll,
        CollapseAll
    }
}
