/*
 * Declares the plain C# enums of the DomainExternalDataSourceRepositoryNS.DTO namespace: filter
 * conditions and operators, task, phase and progress states, task list columns, planning and sync
 * modes, external system and resource kinds, and a numbered list of domain errors. None holds
 * state or calls code; each member's integer comes from declaration order unless the member sets
 * it. The same names are declared again in other DTO namespaces as distinct types, so passing a
 * value across needs an explicit cast, which maps by number, or a conversion by name.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO {
	/// <summary>
	/// Equal is 0 and NotEqual is 1, so an unassigned field of this type reads as Equal.
	/// </summary>
	public enum TimesheetAttributeCondition
	{
		Equal,
		NotEqual
	}
	/// <summary>
	/// CONTAINS takes 0 and EQUAL is set to 2, so NOT_EQUAL follows as 3 and no member has the
	/// value 1; a cast of 1 gives an unnamed value that Enum.IsDefined reports as false.
	/// </summary>
	public enum SuggestedResourceFilterCondition
	{
		CONTAINS,
		EQUAL = 2,
		NOT_EQUAL
	}
	public enum GroupTaskListPriorityFilterCondition
	{
		EQUAL,
		/// <summary>
		/// The explicit 1 equals what the member would get anyway after EQUAL = 0, so
		/// LESS_THAN_OR_EQUAL is 2 and the numbering has no gap.
		/// </summary>
		GREATER_THAN_OR_EQUAL = 1,
		LESS_THAN_OR_EQUAL
	}
	public enum BusinessElementType
	{
		Company,
		BusinessEntity,
		BusinessUnit
	}
	/// <summary>
	/// Unknown is 0, so default(InProgressStatus) is Unknown rather than a real progress state.
	/// </summary>
	public enum InProgressStatus
	{
		Unknown,
		InProgressAuto,
		InProgress,
		OnHold,
		Completed,
		Deleted
	}
	public enum ItemType
	{
		Task,
		Milestone,
		Summary
	}
	public enum FilterSource
	{
		Pipeline,
		QEM
	}
	/// <summary>
	/// Numbered from 0 in declaration order, for example TaskPriority = 0, CustomField1 = 18 and
	/// ResourceGroupAttrbuteValues = 84; inserting a member anywhere but the end renumbers every
	/// member after it, so any stored number would then name a different column.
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
	/// <summary>
	/// Completed is 0, so a TaskStage that was never assigned reads as Completed.
	/// </summary>
	public enum TaskStage
	{
		Completed,
		NotEstimated,
		ReadyToStart,
		Upcoming,
		NotReadyToStart,
		ForcedReadyToStart,
		Deleted
	}
	public enum TimesheetFilterOperator
	{
		AND,
		OR
	}
	public enum GroupTaskListFilterOperator
	{
		AND,
		OR
	}
	/// <summary>
	/// Inactive, Active and Completed share the numbers 0 to 2 with ESMPhaseStage, and Deleted adds
	/// 3, which a cast into ESMPhaseStage turns into an unnamed value.
	/// </summary>
	public enum PhaseStage
	{
		Inactive,
		Active,
		Completed,
		Deleted
	}
	public enum PipelineFilterField
	{
		ProjectPriority,
		ProjectName,
		ProjectManager,
		ProjectTags,
		Name,
		DateRange,
		SummaryLevel,
		Stage,
		Tags,
		Group,
		User,
		Color,
		Skills,
		GroupTag,
		ResourceTag,
		Attributes,
		ProjectAttributes,
		GroupAttributes,
		ResourceAttributes,
		ItemType
	}
	public enum PipelinePriorityFilterCondition
	{
		EQUAL,
		GREATER_THAN_OR_EQUAL = 1,
		LESS_THAN_OR_EQUAL
	}
	public enum PipelineTagFilterOperator
	{
		AND,
		OR
	}
	public enum ProjectExternalSyncMode
	{
		Full,
		FullWithoutTaskShift,
		ResourceOnly,
		None,
		Custom
	}
	public enum ProjectPlanningType
	{
		Gantt,
		Customized,
		ProjectLeveling,
		PipelineLeveling
	}
	/// <summary>
	/// FS = 0 through SS = 3 in declaration order, with Budget = 4.
	/// </summary>
	public enum ESMLinkType
	{
		FS,
		FF,
		SF,
		SS,
		Budget
	}
	public enum ESMPhaseStage
	{
		Inactive,
		Active,
		Completed
	}
	public enum LvlResourceLevelingMethodType
	{
		ResourceAllocation,
		GroupCapacity,
		InfiniteCapacity
	}
	/// <summary>
	/// Same members and values as TimesheetAttributeCondition, but a separate type, so one converts
	/// to the other only by explicit cast.
	/// </summary>
	public enum AttributeCondition
	{
		Equal,
		NotEqual
	}
	public enum DomainError
	{
		/// <summary>
		/// Numbering starts at 1, so default(DomainError) is 0 and has no name; each later member
		/// adds one, e.g. CannotAddExternalResourcePoolDataSource = 2 and LevelingInProgress = 92.
		/// </summary>
		DomainError = 1,
		CannotAddExternalResourcePoolDataSource,
		CannotAddProjectsDataSource,
		CannotGetExternalDataSourceOverview,
		CannotGetExternalSystems,
		CannotInviteUser,
		CannotRemoveExternalResourcePool,
		CannotRemoveGroupWithSubUsers,
		CannotRemoveGroupWithTaskAssigned,
		CannotReplaceSummary,
		EmailAlreadyRegistered,
		ExpiredLoginToken,
		ExternalResourceIsLinkedToAnotherResource,
		ExternalResourceIsNotLinked,
		ExternalResourcePoolAlreadyAdded,
		GroupNameAlreadyUsed,
		IncorrectAssignmentId,
		IncorrectCurrentDateTime,
		IncorrectMilestoneId,
		IncorrectProjectId,
		IncorrectTaskId,
		InsufficientRights,
		InvalidColorId,
		InvalidDeviceId,
		InvalidLoginToken,
		InvalidPassword,
		InvalidProject,
		InvalidResourcePoolId,
		InvalidSession,
		PasswordContainsPersonalInfo,
		PasswordIsWeak,
		ProjectNotFound,
		UnknownDataSource,
		UnknownExternalDatasourceId,
		UnknownExternalResourceId,
		UnknownExternalResourcePoolId,
		UnknownGroupId,
		UnknownProject,
		UnknownProjectId,
		UnknownResource,
		UnknownResourceId,
		UnknownStep,
		UnknownSubUserId,
		UnknownUserInGroupId,
		UnlinkedGroup,
		Unsupported,
		UnsupportedExternalResourceGroupLink,
		UnsupportedExternalResourceLink,
		UpdateConflict,
		UpdateDomainError,
		UserNameAlreadyRegistered,
		UserNameOrEmailNotFound,
		UserNotFound,
		UserRoleNotFound,
		UnknownExternalResourcePool,
		UnknownDecisionPoint,
		UnknownAction,
		CannotRemoveUserWithTaskAssigned,
		AssignmentAlreadyAdded,
		DuplicateExternalResourceAssignment,
		BudgetLoop,
		InstanceNotFound,
		UnknownId,
		MappingError,
		NotFound,
		WrongCredentials,
		UnknownType,
		DuplicateId,
		GroupIsNotInSuperGroup,
		GroupIsNotASuperGroup,
		InvalidTimesheetLayoutId,
		InvalidTimesheetLineId,
		NotImplemented,
		InvalidArgument,
		PasswordWasAlreadyUsed,
		InsufficientRightsToManageAssignments,
		UnknownSearchToken,
		DuplicateExternalResourcePersonalId,
		DuplicateESMResourcePersonalId,
		ExternalProjectPartiallyCreated,
		CannotModifyGroups,
		TransactionCanceled,
		ExternalProjectAlreadyAdded,
		UnknownRecordType,
		EpicJANotFound,
		NoGroupForDeletedUser,
		CannotRemoveResourceWithInactiveTaskAssigned,
		CannotRemoveResourceWithMLTaskAssigned,
		InternalServiceNotUpdated,
		UnknownLevelingConfiguration,
		LevelingConfigurationChanged,
		LevelingInProgress
	}
	/// <summary>
	/// MSP = 0 up to WORKFRONT = 5, in declaration order.
	/// </summary>
	public enum ExternalDataSourceType
	{
		MSP,
		EPM,
		TRIMERGO,
		TOPDESK,
		JIRA,
		WORKFRONT
	}
	public enum ExternalResourceType
	{
		RegularUser,
		GenericUser,
		NamedFacility,
		GenericFacility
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
	public enum TimesheetProjectStatusFilter
	{
		All,
		Active,
		Inactive
	}
	public enum TimesheetWorklogFilter
	{
		All,
		HasLog
	}
}
