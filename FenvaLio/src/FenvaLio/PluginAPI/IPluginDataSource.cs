using System.Collections.Generic;
using System.ServiceModel;

namespace FenvaLio.PluginAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PluginAPI.IPluginDataSource")]
    public interface IPluginDataSource
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/AddProject", ReplyAction="http://tempuri.org/IPluginDataSource/AddProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/AddProjectDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.FileInfo AddProject(string sessionid, string resourcepoolId, FenvaLio.PluginAPI.ESMProjectsDataSource projects);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/AddResourcePool", ReplyAction="http://tempuri.org/IPluginDataSource/AddResourcePoolResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/AddResourcePoolDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.FileInfo AddResourcePool(string sessionid, FenvaLio.PluginAPI.ESMResourcePoolDataSource resource);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/Logon", ReplyAction="http://tempuri.org/IPluginDataSource/LogonResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/LogonDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.LoginInfo Logon(string login, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/Logon2", ReplyAction="http://tempuri.org/IPluginDataSource/Logon2Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/Logon2DomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.LoginInfo2 Logon2(string login, string password, System.Collections.Generic.Dictionary<string, string> properties);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/UpdateResourcePool", ReplyAction="http://tempuri.org/IPluginDataSource/UpdateResourcePoolResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/UpdateResourcePoolDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.FileInfo UpdateResourcePool(string sessionid, FenvaLio.PluginAPI.FileInfo fileInfo, FenvaLio.PluginAPI.ESMResourcePoolDataSource resource);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/AddNewResources", ReplyAction="http://tempuri.org/IPluginDataSource/AddNewResourcesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/AddNewResourcesDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.ESMResourcePoolDataSource AddNewResources(string sessionid, FenvaLio.PluginAPI.ESMResourcePoolDataSource resourcePool);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/GetResourcePool", ReplyAction="http://tempuri.org/IPluginDataSource/GetResourcePoolResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/GetResourcePoolDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.ESMResourcePoolDataSource GetResourcePool(string sessionid, string resourcepoolId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/GetUpdatesForResourcePool", ReplyAction="http://tempuri.org/IPluginDataSource/GetUpdatesForResourcePoolResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/GetUpdatesForResourcePoolDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.ResourcePoolUpdatesResult GetUpdatesForResourcePool(string sessionid, FenvaLio.PluginAPI.FileInfo fileInfo, string resourcepoolId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/UpdateProject", ReplyAction="http://tempuri.org/IPluginDataSource/UpdateProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/UpdateProjectDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.FileInfo UpdateProject(string sessionid, FenvaLio.PluginAPI.FileInfo fileInfo, string resourcepoolId, FenvaLio.PluginAPI.ESMProjectsDataSource projects);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/GetUpdatesForProject", ReplyAction="http://tempuri.org/IPluginDataSource/GetUpdatesForProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/GetUpdatesForProjectDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.ProjectUpdatesResult GetUpdatesForProject(string sessionid, FenvaLio.PluginAPI.FileInfo fileInfo, string projectId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/IfProjectExists", ReplyAction="http://tempuri.org/IPluginDataSource/IfProjectExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/IfProjectExistsDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        void IfProjectExists(string sessionid, string projectId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/IfResourcePoolExists", ReplyAction="http://tempuri.org/IPluginDataSource/IfResourcePoolExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/IfResourcePoolExistsDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        void IfResourcePoolExists(string sessionid, string resourcepoolId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/IfProjectRegistered", ReplyAction="http://tempuri.org/IPluginDataSource/IfProjectRegisteredResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/IfProjectRegisteredDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        bool IfProjectRegistered(string sessionid, string projectId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/IfResourcePollRegistered", ReplyAction="http://tempuri.org/IPluginDataSource/IfResourcePollRegisteredResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/IfResourcePollRegisteredDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        bool IfResourcePollRegistered(string sessionid, string resourcepoolId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/SyncProject", ReplyAction="http://tempuri.org/IPluginDataSource/SyncProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/SyncProjectDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.ProjectUpdatesResult SyncProject(string sessionId, string dataSourceId, FenvaLio.PluginAPI.FileInfo fileInfo, string projectId, FenvaLio.PluginAPI.ESMProjectsDataSource projectUpdate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/GetProjectSettings", ReplyAction="http://tempuri.org/IPluginDataSource/GetProjectSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/GetProjectSettingsDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.ESMProjectSettingsResponse GetProjectSettings(string sessionId, string dataSourceId, string projectId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/UpdateIdsForCreatedSteps", ReplyAction="http://tempuri.org/IPluginDataSource/UpdateIdsForCreatedStepsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/UpdateIdsForCreatedStepsDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        void UpdateIdsForCreatedSteps(string sessionId, string dataSourceId, string projectId, System.Collections.Generic.KeyValuePair<string, string>[] newSteps);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/ReplaceExternalIdForStep", ReplyAction="http://tempuri.org/IPluginDataSource/ReplaceExternalIdForStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/ReplaceExternalIdForStepDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        void ReplaceExternalIdForStep(string sessionId, string dataSourceId, string projectId, System.Collections.Generic.KeyValuePair<string, string>[] newSteps);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/ReplaceIdForAssignment", ReplyAction="http://tempuri.org/IPluginDataSource/ReplaceIdForAssignmentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/ReplaceIdForAssignmentDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        void ReplaceIdForAssignment(string sessionId, string dataSourceId, string projectId, string stepid, System.Collections.Generic.KeyValuePair<string, string>[] newSteps);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/GetAuthorizationSettings", ReplyAction="http://tempuri.org/IPluginDataSource/GetAuthorizationSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/GetAuthorizationSettingsDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.AuthorizationSettings GetAuthorizationSettings();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/GetProjectInfo", ReplyAction="http://tempuri.org/IPluginDataSource/GetProjectInfoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/GetProjectInfoDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.LoginInfo2 GetProjectInfo(string session, System.Collections.Generic.Dictionary<string, string> properties);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/GetPublicSettings", ReplyAction="http://tempuri.org/IPluginDataSource/GetPublicSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/GetPublicSettingsDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.PublicSettings GetPublicSettings();

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/GetUnpermitedTasks", ReplyAction="http://tempuri.org/IPluginDataSource/GetUnpermitedTasksResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/GetUnpermitedTasksDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.GetUnpermitedTasksResponse GetUnpermitedTasks(string sessionId, string dataSourceId, FenvaLio.PluginAPI.FileInfo fileInfo, string projectId, FenvaLio.PluginAPI.ESMProjectsDataSource project, bool isNewProject);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPluginDataSource/GetTimesheet", ReplyAction="http://tempuri.org/IPluginDataSource/GetTimesheetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(FenvaLio.PluginAPI.DomainFault), Action="http://tempuri.org/IPluginDataSource/GetTimesheetDomainFaultFault", Name="DomainFault", Namespace="http://schemas.datacontract.org/2004/07/MppConnector")]
        FenvaLio.PluginAPI.ESMTimesheetData[] GetTimesheet(string sessionid, string dataSourceId, FenvaLio.PluginAPI.ESMTimesheetBucket[] buckets);
    }
}
