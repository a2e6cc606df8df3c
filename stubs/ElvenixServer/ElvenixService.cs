// Stand-in for the Elvenix server's plug-in API, the WCF service FenvaLio.PluginAPI.IPluginDataSource
// that the add-in calls over SOAP (BasicHttpBinding): password logins with credentials encrypted
// with this server's certificate, sessions that expire, public and project settings, and the
// projects and resource pools of ProjectStore. Errors are DomainFaults with their DomainError code.
// users.json and settings.json are read on every call from the data folder, or else from the
// ElvenixServer folder beside the program; touching "expire-sessions" in the data folder ends all
// sessions at the next call.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Text;
using FenvaLio.PluginAPI;
using Newtonsoft.Json;
using FileInfo = FenvaLio.PluginAPI.FileInfo;
using Newtonsoft.Json.Linq;

namespace ElvenixServer
{
    internal static class Faults
    {
        public static FaultException<DomainFault> Of(DomainError code, string message) =>
            new FaultException<DomainFault>(new DomainFault { Code = code, Message = message }, new FaultReason(message));
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public sealed class ElvenixService : IPluginDataSource
    {
        private sealed class ServerSettings
        {
            public Dictionary<string, string> properties;
            public string authorizationEndpoint;
            public DataGuardSettings dataGuards;
            public ESMProjectSettings projectSettings;
        }

        private sealed class Session
        {
            public string User;
            public DateTime ExpiresAt;
        }

        public static readonly string ProgramFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElvenixServer");
        private readonly string dataFolder;
        private readonly TimeSpan sessionLifetime;
        private readonly RSA key;
        private readonly ProjectStore store;
        private readonly ConcurrentDictionary<string, Session> sessions = new ConcurrentDictionary<string, Session>();

        public ElvenixService(string dataFolder, TimeSpan sessionLifetime)
        {
            Directory.CreateDirectory(dataFolder);
            this.dataFolder = dataFolder;
            this.sessionLifetime = sessionLifetime;
            key = new X509Certificate2(Path.Combine(ProgramFolder, "elvenix-server.pfx"), "stand-in").GetRSAPrivateKey();
            store = new ProjectStore(dataFolder);
        }

        public void ExpireAllSessions() => sessions.Clear();

        private string ConfigFile(string name)
        {
            var path = Path.Combine(dataFolder, name);
            return File.Exists(path) ? path : Path.Combine(ProgramFolder, name);
        }

        private ServerSettings Settings() => JsonConvert.DeserializeObject<ServerSettings>(File.ReadAllText(ConfigFile("settings.json")));

        /// <summary>Text the add-in sent as '\x7F' (server certificate) or '\x7F\x7F' (fallback certificate) and base64 of RSA PKCS#1 v1.5; this server's one certificate is both.</summary>
        private string Decrypt(string text)
        {
            var base64 = (text ?? "").TrimStart('\x7F');
            if (base64.Length == (text ?? "").Length || base64.Length + 2 < text.Length)
                throw Faults.Of(DomainError.WrongCredentials, "Credentials must come encrypted with the server's certificate");
            try
            {
                return Encoding.UTF8.GetString(key.Decrypt(Convert.FromBase64String(base64), RSAEncryptionPadding.Pkcs1));
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException)
            {
                throw Faults.Of(DomainError.WrongCredentials, "Credentials could not be decrypted with the server's certificate");
            }
        }

        private string Open(string login, string password) => OpenSession(Decrypt(login), Decrypt(password));

        /// <summary>A new session for a user of users.json, as a password login or the SSO sign-in page opens it.</summary>
        public string OpenSession(string name, string pass)
        {
            var users = JObject.Parse(File.ReadAllText(ConfigFile("users.json")))["users"];
            if (!users.Any(u => string.Equals((string)u["name"], name, StringComparison.OrdinalIgnoreCase) && (string)u["password"] == pass))
                throw Faults.Of(DomainError.WrongCredentials, "Wrong user name or password");
            var id = Guid.NewGuid().ToString("N");
            sessions[id] = new Session { User = name, ExpiresAt = DateTime.UtcNow + sessionLifetime };
            return id;
        }

        private void Check(string sessionId)
        {
            var trigger = Path.Combine(dataFolder, "expire-sessions");
            if (File.Exists(trigger))
            {
                File.Delete(trigger);
                ExpireAllSessions();
            }
            if (sessionId == null || !sessions.TryGetValue(sessionId, out var session) || session.ExpiresAt < DateTime.UtcNow)
            {
                sessions.TryRemove(sessionId ?? "", out _);
                throw Faults.Of(DomainError.InvalidSession, "The session is unknown or has expired; please log in again");
            }
            session.ExpiresAt = DateTime.UtcNow + sessionLifetime;
        }

        private LoginInfo2 Info(string sessionId) =>
            new LoginInfo2 { SessionId = sessionId, Properties = Settings().properties ?? new Dictionary<string, string>(), ProjectInfo = store.ProjectInfo() };

        public LoginInfo Logon(string login, string password)
        {
            var session = Open(login, password);
            return new LoginInfo { SessionId = session, ProjectInfo = store.ProjectInfo() };
        }

        public LoginInfo2 Logon2(string login, string password, Dictionary<string, string> properties) => Info(Open(login, password));

        public LoginInfo2 GetProjectInfo(string session, Dictionary<string, string> properties)
        {
            Check(session);
            return Info(session);
        }

        public AuthorizationSettings GetAuthorizationSettings() => Authorization(Settings());

        private static AuthorizationSettings Authorization(ServerSettings settings) =>
            string.IsNullOrEmpty(settings.authorizationEndpoint) ? null : new AuthorizationSettings { AuthorizationEndpoint = settings.authorizationEndpoint };

        public PublicSettings GetPublicSettings()
        {
            var settings = Settings();
            var guards = settings.dataGuards;
            return new PublicSettings
            {
                AuthorizationSettings = Authorization(settings),
                DataGuardSettings = new DataGuardSettings
                {
                    ProjectDataGuardSettings = guards?.ProjectDataGuardSettings ?? new ProjectDataGuardSettings[0],
                    ResourcePoolDataGuardSettings = guards?.ResourcePoolDataGuardSettings ?? new ResourcePoolDataGuardSettings[0],
                    SystemWords = guards?.SystemWords ?? new string[0],
                },
            };
        }

        public ESMProjectSettingsResponse GetProjectSettings(string sessionId, string dataSourceId, string projectId)
        {
            Check(sessionId);
            var defaults = Settings().projectSettings ?? new ESMProjectSettings { budgetSettings = new ESMBudgetSettings() };
            return new ESMProjectSettingsResponse
            {
                defaultSettings = defaults,
                projectSettings = string.IsNullOrEmpty(projectId) ? null : store.ProjectSettings(projectId) ?? defaults,
            };
        }

        public FileInfo AddProject(string sessionid, string resourcepoolId, ESMProjectsDataSource projects)
        {
            Check(sessionid);
            return store.AddProject(resourcepoolId, projects);
        }

        public FileInfo UpdateProject(string sessionid, FileInfo fileInfo, string resourcepoolId, ESMProjectsDataSource projects)
        {
            Check(sessionid);
            return store.UpdateProject(fileInfo, resourcepoolId, projects);
        }

        public ProjectUpdatesResult GetUpdatesForProject(string sessionid, FileInfo fileInfo, string projectId)
        {
            Check(sessionid);
            return store.GetUpdates(fileInfo, projectId);
        }

        public ProjectUpdatesResult SyncProject(string sessionId, string dataSourceId, FileInfo fileInfo, string projectId, ESMProjectsDataSource projectUpdate)
        {
            Check(sessionId);
            return store.Sync(fileInfo, projectId, projectUpdate);
        }

        public void UpdateIdsForCreatedSteps(string sessionId, string dataSourceId, string projectId, KeyValuePair<string, string>[] newSteps)
        {
            Check(sessionId);
            store.ReplaceStepIds(projectId, newSteps);
        }

        public void ReplaceExternalIdForStep(string sessionId, string dataSourceId, string projectId, KeyValuePair<string, string>[] newSteps)
        {
            Check(sessionId);
            store.ReplaceStepIds(projectId, newSteps);
        }

        public void ReplaceIdForAssignment(string sessionId, string dataSourceId, string projectId, string stepid, KeyValuePair<string, string>[] newSteps)
        {
            Check(sessionId);
            store.ReplaceAssignmentIds(projectId, stepid, newSteps);
        }

        public FileInfo AddResourcePool(string sessionid, ESMResourcePoolDataSource resource)
        {
            Check(sessionid);
            return store.AddResourcePool(resource);
        }

        public FileInfo UpdateResourcePool(string sessionid, FileInfo fileInfo, ESMResourcePoolDataSource resource)
        {
            Check(sessionid);
            return store.UpdateResourcePool(fileInfo, resource);
        }

        public ESMResourcePoolDataSource AddNewResources(string sessionid, ESMResourcePoolDataSource resourcePool)
        {
            Check(sessionid);
            return store.AddNewResources(resourcePool);
        }

        public ESMResourcePoolDataSource GetResourcePool(string sessionid, string resourcepoolId)
        {
            Check(sessionid);
            return store.GetResourcePool(resourcepoolId).Data;
        }

        public ResourcePoolUpdatesResult GetUpdatesForResourcePool(string sessionid, FileInfo fileInfo, string resourcepoolId) => throw new NotSupportedException();

        public void IfProjectExists(string sessionid, string projectId) => throw new NotSupportedException();

        public void IfResourcePoolExists(string sessionid, string resourcepoolId) => throw new NotSupportedException();

        public bool IfProjectRegistered(string sessionid, string projectId) => throw new NotSupportedException();

        public bool IfResourcePollRegistered(string sessionid, string resourcepoolId) => throw new NotSupportedException();

        public GetUnpermitedTasksResponse GetUnpermitedTasks(string sessionId, string dataSourceId, FileInfo fileInfo, string projectId, ESMProjectsDataSource project, bool isNewProject) =>
            throw new NotSupportedException();

        public ESMTimesheetData[] GetTimesheet(string sessionid, string dataSourceId, ESMTimesheetBucket[] buckets)
        {
            Check(sessionid);
            throw Faults.Of(DomainError.NotImplemented, "This Elvenix stand-in keeps no timesheets");
        }
    }
}
