/*
 * Declares the plain C# enums of the DomainExternalProjectNS.DTO namespace: the same filter,
 * stage, column, sync, planning, attribute, error, data source and timesheet enums as the other
 * DTO namespaces, plus connection parameter kinds, message and project issue codes, project type
 * and status, step leveling state and ISMPhaseStage. No type holds state or calls anything, and
 * each member's number follows declaration order unless set. Because the namespaces declare
 * distinct types with the same names, a value moved between them needs an explicit cast, which
 * keeps the number, not the name.
 */
namespace DomainExternalProjectNS.DTO {
	public enum TimesheetAttributeCondition
	{
		Equal,
		NotEqual
	}
	/// <summary>
	/// CONTAINS is 0, EQUAL is set to 2 and NOT_EQUAL follows as 3, leaving 1 without a name.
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
		/// The explicit 1 matches its implicit position after EQUAL = 0, so LESS_THAN_OR_EQUAL is
		/// 2.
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
	/// Unknown is 0, so an unassigned InProgressStatus reads as Unknown.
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
	/// Members count up from 0, so TaskName = 2, CustomField1 = 18 and ResourceGroupAttrbuteValues
	/// = 84; inserting or reordering members changes the number of every later column.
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
	/// Shares 0 to 2 with ESMPhaseStage and ISMPhaseStage, while Deleted = 3 has no match in
	/// either.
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
	/// URL = 0 up to DateTime = 10 in declaration order, so URL is also the value of an unset
	/// field.
	/// </summary>
	public enum GESConnectionParameterType
	{
		URL,
		Username,
		Email,
		UsernameOrEmail,
		Password,
		FilePath,
		Directory,
		Text,
		Number,
		Date,
		DateTime
	}
	public enum GESMessageCode
	{
		ConnectionError,
		InvalidCredentials,
		ChangedScope,
		LimitedConnection
	}
	public enum GESProjectIssueCode
	{
		MissedEndDate,
		MissedStep,
		CircularReference,
		TaskOverlap,
		ReferenceInsideSummary,
		GroupFieldNotFound
	}
	/// <summary>
	/// The names overlap ExternalDataSourceType but the numbers differ: Msp is 1 here while MSP is
	/// 0 there, and Jira is 2 here but JIRA is 4 there, so a cast between the two picks the wrong
	/// system and only a name-based mapping keeps the meaning.
	/// </summary>
	public enum ProjectType
	{
		Internal,
		Msp,
		Jira,
		Csv,
		Workfront,
		API
	}
	public enum ProjectStatus
	{
		Active,
		Closed,
		Archived
	}
	/// <summary>
	/// NotLeveled is 0 and is what an unset field holds; CannotBeLeveledDueToPredecessor is 6.
	/// </summary>
	public enum StepLevelingState
	{
		NotLeveled,
		Leveled,
		Modified,
		Invalidated,
		CannotBeLeveled,
		New,
		CannotBeLeveledDueToPredecessor
	}
	/// <summary>
	/// Same three members and numbers as ESMPhaseStage, yet a different type, so moving a value
	/// between them needs a cast.
	/// </summary>
	public enum ISMPhaseStage
	{
		Inactive,
		Active,
		Completed
	}
	public enum AttributeCondition
	{
		Equal,
		NotEqual
	}
	public enum DomainError
	{
		/// <summary>
		/// Starts at 1, leaving 0 unnamed; counting on by one gives LevelingInProgress = 92, the
		/// same number it has in the other DTO namespaces.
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
	/// <summary>
	/// None is 0, so an unset expand level reads as None; CollapseAll is 6.
	/// </summary>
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
