using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="DomainError", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
    public enum DomainError
    {
        [EnumMember(Value="DomainError")]
        DomainErrorMember = 1,

        [EnumMember()]
        CannotAddExternalResourcePoolDataSource = 2,

        [EnumMember()]
        CannotAddProjectsDataSource = 3,

        [EnumMember()]
        CannotGetExternalDataSourceOverview = 4,

        [EnumMember()]
        CannotGetExternalSystems = 5,

        [EnumMember()]
        CannotInviteUser = 6,

        [EnumMember()]
        CannotRemoveExternalResourcePool = 7,

        [EnumMember()]
        CannotRemoveGroupWithSubUsers = 8,

        [EnumMember()]
        CannotRemoveGroupWithTaskAssigned = 9,

        [EnumMember()]
        CannotReplaceSummary = 10,

        [EnumMember()]
        EmailAlreadyRegistered = 11,

        [EnumMember()]
        ExpiredLoginToken = 12,

        [EnumMember()]
        ExternalResourceIsLinkedToAnotherResource = 13,

        [EnumMember()]
        ExternalResourceIsNotLinked = 14,

        [EnumMember()]
        ExternalResourcePoolAlreadyAdded = 15,

        [EnumMember()]
        GroupNameAlreadyUsed = 16,

        [EnumMember()]
        IncorrectAssignmentId = 17,

        [EnumMember()]
        IncorrectCurrentDateTime = 18,

        [EnumMember()]
        IncorrectMilestoneId = 19,

        [EnumMember()]
        IncorrectProjectId = 20,

        [EnumMember()]
        IncorrectTaskId = 21,

        [EnumMember()]
        InsufficientRights = 22,

        [EnumMember()]
        InvalidColorId = 23,

        [EnumMember()]
        InvalidDeviceId = 24,

        [EnumMember()]
        InvalidLoginToken = 25,

        [EnumMember()]
        InvalidPassword = 26,

        [EnumMember()]
        InvalidProject = 27,

        [EnumMember()]
        InvalidResourcePoolId = 28,

        [EnumMember()]
        InvalidSession = 29,

        [EnumMember()]
        PasswordContainsPersonalInfo = 30,

        [EnumMember()]
        PasswordIsWeak = 31,

        [EnumMember()]
        ProjectNotFound = 32,

        [EnumMember()]
        UnknownDataSource = 33,

        [EnumMember()]
        UnknownExternalDatasourceId = 34,

        [EnumMember()]
        UnknownExternalResourceId = 35,

        [EnumMember()]
        UnknownExternalResourcePoolId = 36,

        [EnumMember()]
        UnknownGroupId = 37,

        [EnumMember()]
        UnknownProject = 38,

        [EnumMember()]
        UnknownProjectId = 39,

        [EnumMember()]
        UnknownResource = 40,

        [EnumMember()]
        UnknownResourceId = 41,

        [EnumMember()]
        UnknownStep = 42,

        [EnumMember()]
        UnknownSubUserId = 43,

        [EnumMember()]
        UnknownUserInGroupId = 44,

        [EnumMember()]
        UnlinkedGroup = 45,

        [EnumMember()]
        Unsupported = 46,

        [EnumMember()]
        UnsupportedExternalResourceGroupLink = 47,

        [EnumMember()]
        UnsupportedExternalResourceLink = 48,

        [EnumMember()]
        UpdateConflict = 49,

        [EnumMember()]
        UpdateDomainError = 50,

        [EnumMember()]
        UserNameAlreadyRegistered = 51,

        [EnumMember()]
        UserNameOrEmailNotFound = 52,

        [EnumMember()]
        UserNotFound = 53,

        [EnumMember()]
        UserRoleNotFound = 54,

        [EnumMember()]
        UnknownExternalResourcePool = 55,

        [EnumMember()]
        UnknownDecisionPoint = 56,

        [EnumMember()]
        UnknownAction = 57,

        [EnumMember()]
        CannotRemoveUserWithTaskAssigned = 58,

        [EnumMember()]
        AssignmentAlreadyAdded = 59,

        [EnumMember()]
        DuplicateExternalResourceAssignment = 60,

        [EnumMember()]
        BudgetLoop = 61,

        [EnumMember()]
        InstanceNotFound = 62,

        [EnumMember()]
        UnknownId = 63,

        [EnumMember()]
        MappingError = 64,

        [EnumMember()]
        NotFound = 65,

        [EnumMember()]
        WrongCredentials = 66,

        [EnumMember()]
        UnknownType = 67,

        [EnumMember()]
        DuplicateId = 68,

        [EnumMember()]
        GroupIsNotInSuperGroup = 69,

        [EnumMember()]
        GroupIsNotASuperGroup = 70,

        [EnumMember()]
        InvalidTimesheetLayoutId = 71,

        [EnumMember()]
        InvalidTimesheetLineId = 72,

        [EnumMember()]
        NotImplemented = 73,
        [EnumMember()]
        InvalidArgument = 74,
        [EnumMember()]
        PasswordWasAlreadyUsed = 75,
        [EnumMember()]
        InsufficientRightsToManageAssignments = 76,
        [EnumMember()]
        UnknownSearchToken = 77,
        [EnumMember()]
        DuplicateExternalResourcePersonalId = 78,
        [EnumMember()]
        DuplicateESMResourcePersonalId = 79,
        [EnumMember()]
        ExternalProjectPartiallyCreated = 80,
        [EnumMember()]
        CannotModifyGroups = 81,
        [EnumMember()]
        TransactionCanceled = 82,
        [EnumMember()]
        ExternalProjectAlreadyAdded = 83,
        [EnumMember()]
        UnknownRecordType = 84,
        [EnumMember()]
        EpicJANotFound = 85,
        [EnumMember()]
        NoGroupForDeletedUser = 86
    }
}
