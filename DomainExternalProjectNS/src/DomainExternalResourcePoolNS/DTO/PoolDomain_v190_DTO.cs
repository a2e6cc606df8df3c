/*
 * Declares the plain C# enums of the DomainExternalResourcePoolNS.DTO namespace: filter conditions
 * and operators, progress, item and phase states, pipeline fields, sync and planning modes,
 * leveling method, attribute condition, domain errors, and external data source and resource
 * kinds. None holds state or calls code; numbers follow declaration order unless set. Types with
 * the same names in the other DTO namespaces are distinct, so values cross between them only by
 * explicit cast, which maps by number.
 */
namespace DomainExternalResourcePoolNS.DTO {
	/// <summary>
	/// CONTAINS is 0, EQUAL is set to 2 and NOT_EQUAL becomes 3, so the value 1 names no member.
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
		/// Setting 1 here matches its implicit position, keeping the values 0, 1 and 2 contiguous.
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
	/// Unknown is 0 and is what an unassigned InProgressStatus holds.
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
	public enum GroupTaskListFilterOperator
	{
		AND,
		OR
	}
	/// <summary>
	/// Deleted is 3, after the three states the ESM and ISM phase enums share with it.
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
	/// ResourceAllocation is 0, so it is the method an unset field reports.
	/// </summary>
	public enum LvlResourceLevelingMethodType
	{
		ResourceAllocation,
		GroupCapacity,
		InfiniteCapacity
	}
	public enum AttributeCondition
	{
		Equal,
		NotEqual
	}
	public enum DomainError
	{
		/// <summary>
		/// Numbering starts at 1, so 0 is unnamed; each member adds one, e.g.
		/// CannotAddProjectsDataSource = 3 and LevelingInProgress = 92, matching the other DTO
		/// namespaces by number.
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
	/// MSP = 0 up to WORKFRONT = 5; inserting a member before the end would shift every later
	/// number.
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
	/// <summary>
	/// RegularUser is 0, so an unset ExternalResourceType reads as RegularUser; GenericFacility is
	/// 3.
	/// </summary>
	public enum ExternalResourceType
	{
		RegularUser,
		GenericUser,
		NamedFacility,
		GenericFacility
	}
}
