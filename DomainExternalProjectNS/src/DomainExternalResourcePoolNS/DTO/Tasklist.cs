/*
 * Declares two enumerations for a task list: the stage a task is in, and the columns a task list
 * row can carry, covering identity, scheduling, budget, tag, skill and attribute data. Neither
 * type gives explicit values, so members are numbered from 0 upward in declaration order.
 */
using DomainDTO;
using Domain;
using System.Xml.Serialization;

namespace DomainExternalResourcePoolNS.DTO
{
    /// <summary>
    /// Completed is 0 and Deleted is 6, so a TaskStage field left at its default reads as
    /// Completed, and inserting or reordering members changes the number of every later one.
    /// </summary>
    public enum TaskStage { Completed, NotEstimated, ReadyToStart, Upcoming, NotReadyToStart, ForcedReadyToStart, Deleted }

    /// <summary>
    /// TaskPriority is 0, ProjectName is 1 and so on up to ResourceGroupAttrbuteValues at 84, so
    /// any column stored or exchanged as a number depends on this exact order.
    /// </summary>
    public enum TaskListColumn
    {
        TaskPriority,
        ProjectName,
        TaskName,
        TaskReadyToStart,
        ResourceName,
        ResourceGroup,
        RemainingWorkInManHours,
        DateOfFirstMilestone,
        NameOfFirstMileStone,
        ProjectId,
        TaskUniqueId,
        PlannedWorkInManHours,
        ActualWorkInManHours,
        BaselineWorkInManHours,
        TaskId,
        TaskHid,
        ProjectManager,
        HyperLink,
        CustomField1,
        CustomField2,
        CustomField3,
        SkillRequired,
        Notes,
        TaskHyperLink,
        ProjectHyperLink,
        ResourceInitials,
        SubprojectName,
        SummaryName,
        ParentPath,
        ResourceId,
        ResourceGroupId,
        IsResourceFixed,
        Tags,
        BudgetName,
        BudgetUniqueId,
        BudgetHyperLink,
        IsBudget,
        Blockers,
        Stage,
        IsInternallyCreated,
        AutodetectedGroup,
        TotalUpdatedOn,
        SpentUpdatedOn,
        InProgressStatus,
        InProgressChangedOn,
        Phases,
        LastImportantComment,
        MaterialRate,
        IsMaterialRateSpecified,
        IsMaterialGroup,
        IsSuperGroup,
        IsUCLT,
        StartConstraint,
        EndConstraint,
        Duration,
        EstimatedStart,
        EstimatedEnd,
        EstimatedLevelingDelay,
        EstimationType,
        PhaseTypes,
        BusinessValue,
        ProjectTags,
        ProjectBusinessValue,
        AllTags,
        AsapStart,
        AsapEnd,
        ResourceTags,
        ResourceGroupTags,
        RequiredSkillsWithLevel,
        LatestFinishDate,
        AssignmentUnits,
        BookingId,
        CurrentBudgetUIDs,
        BudgetedResourceNames,
        SuggestedResourceName,
        SuggestedResourceId,
        AttributeIds,
        AttributeValues,
        UserSkills,
        TaskSkills,
        ResourceAttributes,
        ResourceGroupAttrbutes,
        ProjectAttributeIds,
        ResourceAttributeValues,
        ResourceGroupAttrbuteValues
    }
}
