/*
 * Declares the server calls the add-in makes: logging in three ways, creating and updating
 * resource pools and projects, pushing, pulling and syncing project data, and replacing step and
 * assignment ids. It also covers reading settings, unpermitted tasks and timesheets. All methods
 * other than Login, Login2 and the two GetPublicSettings overloads take a session id. PushAllData,
 * PullChanges, UpdateResourcePool, SyncProject and GetUnpermitedTasks also carry an int file
 * version.
 */
using System.Collections.Generic;
using FenvaLio.PluginAPI;

namespace FenvaLio {
    public interface IApiHandler {
        LoginInfo Login(string username, string password, string endpoint);
        LoginInfo2 Login2(string username, string password, string endpoint, Dictionary<string, string> properties);
        /// <summary>
        /// Properties defaults to null, so callers may omit it.
        /// </summary>
        LoginInfo2 LoginWithSessionId(string sessionId, string endpoint, Dictionary<string, string> properties = null);
        FileInfo AddResourcePool(string sessionid, ESMResourcePoolDataSource resourcePool);
        FileInfo AddProject(string sessionId, string resourcepoolId, ESMProjectsDataSource projectsDataSource);
        FileInfo PushAllData(string userSessionId, int fileVersion, string resourcepoolId,
            ESMProjectsDataSource fullData);

        ProjectUpdatesResult PullChanges(string userSessionId, int fileVersion, string projectId);
        FileInfo UpdateResourcePool(string userSessionId, int fileVersion, ESMResourcePoolDataSource rpDataSource);
        ESMResourcePoolDataSource AddNewResources(string userSessionId, ESMResourcePoolDataSource resourcePool);
        ESMResourcePoolDataSource GetResourcePool(string sessionid, string resourcepoolId);

        ProjectUpdatesResult SyncProject(string sessionId, string dataSourceId, int fileVersion, string projectId,
            ESMProjectsDataSource fullData);

        ESMProjectSettingsResponse GetProjectSettings(string sessionId, string dataSourceId, string projectId);
        /// <summary>
        /// Id updates pass pairs of strings as KeyValuePair arrays, scoped by data source and
        /// project, and also by step for assignments.
        /// </summary>
        void UpdateAssignmentIds(string sessionId, string dataSourceId, string projectId, string stepid, KeyValuePair<string, string>[] assignments);
        void UpdateTaskIds(string sessionId, string dataSourceId, string projectId, KeyValuePair<string, string>[] stepIds);
        void ReplaceIdForStep(string sessionId, string dataSourceId, string projectId, KeyValuePair<string, string>[] stepIds);

        void ReplaceIdForAssignment(string sessionid, string datasourceid, string projectid, string stepId,
            KeyValuePair<string, string>[] assignments);

        /// <summary>
        /// One overload takes a url; the other takes no arguments.
        /// </summary>
        PublicSettings GetPublicSettings(string url);
        PublicSettings GetPublicSettings();
        GetUnpermitedTasksResponse GetUnpermitedTasks(string sessionId, string resourcepoolId, string dataSourceId, int fileVersion,
            string projectId, ESMProjectsDataSource fullData, bool isNewProject);

        ESMTimesheetData[] GetTimesheet(string sessionid, string dataSourceId, ESMTimesheetBucket[] buckets);
    }
}
