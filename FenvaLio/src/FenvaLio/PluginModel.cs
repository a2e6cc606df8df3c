using FenvaLio.PluginAPI;
using FenvaLio.GUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Windows.Forms;
using System.ServiceModel;
using System.Threading;
using Microsoft.Office.Interop.MSProject;
using System.Threading.Tasks;
using FenvaLio.Anonymization;
using FenvaLio.Drivers;
using ExternalDTO;
using FenvaLio.HttpExtensions;
using MSProject = Microsoft.Office.Interop.MSProject;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace FenvaLio
{
    public partial class PluginModel
    {
        public enum ResourcePoolType
        {
            Unknown = 0,
            Enterprise = 1,
            Shared = 2,
            Internal = 3
        }

        private readonly MSProject.Application _application;
        private readonly ApplicationSettings applicationSettings;
        private readonly Action<CompanySetting> _onLoggedIn;
        private ESMProjectSettings _defaultProjectSettings;
        private readonly Dictionary<string, ESMProjectSettings> _projectsSettings = new Dictionary<string, ESMProjectSettings>();
        
        public CompanySetting Settings { get; private set; }
        private List<String> projectIds
        {
            get { return ProjectAdditionalInfo?.Keys.ToList(); }
        }
        public Dictionary<String, ProjectExtendedData> ProjectAdditionalInfo;
        private List<String> resourcePoolIds { get; set; }

        public ApiHandlerSelector apiHandlerSelector { get; set; }
        private IApiHandler _apiHandler { get { return apiHandlerSelector.GetApiHandler(); } }
        public UserEntity User { get; private set; }
        private ISSOConnector ssoConnector;

        public PluginModel(MSProject.Application application, ApiHandlerSelector apiHandlerSelector, UserEntity user, ApplicationSettings applicationSettings, Action<CompanySetting> onLoggedIn)
        {
            _application = application;
            this.apiHandlerSelector = apiHandlerSelector;
            this.applicationSettings = applicationSettings;
            _onLoggedIn = onLoggedIn;
            User = user;
            Settings = new CompanySetting(null);
        }

        private ResourcePoolType GetResourcePoolType(string rpId)
        {
            if (!IsKnownResourcePool(rpId))
                return ResourcePoolType.Unknown;
            if (rpId.StartsWith("epm:"))
                return ResourcePoolType.Enterprise;
            return projectIds.Contains(rpId) ? ResourcePoolType.Internal : ResourcePoolType.Shared;
        }

        private List<String> GetSharedResourcePoolIds()
        {
            return resourcePoolIds.Where(x => GetResourcePoolType(x) == ResourcePoolType.Shared).ToList();
        }

        private bool IsAnotherSharedResourcePool(Project project)
        {
            return !project.IsEnterprise() && project.IsResourcePool() && IsAnotherSharedResourcePoolId(project.GetGuid());
        }

        private bool IsAnotherSharedResourcePoolId(string rpId)
        {
            return GetSharedResourcePoolIds().Except(new[] { rpId }).Any();
        }

        private bool IsKnownResourcePool(string rpId)
        {
            return resourcePoolIds.Contains(rpId);
        }

        public bool IsCurrentProjectResourcePool()
        {
            return _application.ActiveProject.IsResourcePool();
        }

        private bool Login(bool updateProjectSettings)
        {
            var ep = "";
            if (String.IsNullOrEmpty(User.SessionId))
            {
                //login window open
                var win = new LoginForm((username, pass, endpoint, isSSO, ct, ssoLoginEP) =>
                {
                    DoLogin(username, pass, endpoint, isSSO, ssoLoginEP, ct);
                    ep = endpoint;
                }, new InstanceHandler(), apiHandlerSelector, () => _apiHandler, Log, User.GetSessionExpiredAndClean());
                if (win.ShowDialog() == DialogResult.Cancel)
                {
                    ssoConnector?.Stop();
                    return false;
                }
            }
            if (updateProjectSettings)
            {
                try
                {
                    UpdateProjectSettings();
                }
                catch (FaultException<DomainFault> df)
                {
                    if (df.Detail.Code == DomainError.InvalidSession)
                    {
                        User.SetSessionExpired();

                        var win = new LoginForm((username, pass, endpoint, isSSO, ct, ssoLoginEP) =>
                        {
                            DoLogin(username, pass, endpoint, isSSO, ssoLoginEP, ct);
                            ep = endpoint;
                        }, new InstanceHandler(), apiHandlerSelector, () => _apiHandler, Log, User.GetSessionExpiredAndClean());
                        if (win.ShowDialog() == DialogResult.Cancel)
                        {
                            ssoConnector?.Stop();
                            return false;
                        }
                        UpdateProjectSettings();
                    }
                    else
                    {
                        DoLogin(User.Name, User.Password, ep, User.IsSSOLogin, "", default);
                        UpdateProjectSettings();
                    }
                }
                catch (Exception)
                {
                    DoLogin(User.Name, User.Password, ep, User.IsSSOLogin, "", default);
                    UpdateProjectSettings();
                }
            }

            _onLoggedIn?.Invoke(Settings);
            return true;
        }

        private PublicSettings UpdatePublicSettings(string endpoint = null)
        {
            PublicSettings publicSettings = String.IsNullOrEmpty(endpoint) ? _apiHandler.GetPublicSettings() : _apiHandler.GetPublicSettings(endpoint);
            User.EnvironmentSettings.ProjectDataGuards = (publicSettings.DataGuardSettings?.ProjectDataGuardSettings ?? Array.Empty<ProjectDataGuardSettings>()).Select(x => new ProjectDataGuard() { Name = x.Name, Address = x.Endpoint, Id = x.Id, DataGuardMapping = x.FieldMapping }).ToList();
            User.EnvironmentSettings.ResourcePoolDataGuards = (publicSettings.DataGuardSettings?.ResourcePoolDataGuardSettings ?? Array.Empty<ResourcePoolDataGuardSettings>()).Select(x => new ResourcePoolDataGuard() { Name = x.Name, Address = x.Endpoint, Id = x.Id, DataGuardMapping = x.FieldMapping }).ToList();

            User.EnvironmentSettings.GuardOptions = new DataGuardOptions() { NotAnonymisedPrefixes = publicSettings.DataGuardSettings?.SystemWords ?? Array.Empty<string>() };

            return publicSettings;
        }

        internal void DoLogin(string username, string pass, string endpoint, bool isSSO, string ssoLoginEndpoint, CancellationToken ct)
        {
            // A silent re-login passes no endpoints; the ones of the last login form stand.
            endpoint = String.IsNullOrEmpty(endpoint) ? apiHandlerSelector.Endpoint : endpoint;
            try
            {
                Action doPublicSettings = () =>
                                          {
                                              Log.Debug($"trying to get public settings at '{endpoint}'");
                                              UpdatePublicSettings(endpoint);
                                              Log.Debug($"public settings received");
                                          };

                try
                {
                    doPublicSettings.TryWithProxy(Log);
                }
                catch (CommunicationException comEx)
                {
                    Log.Debug(comEx.Message, comEx);
                    throw;
                }
                catch (Exception ex)
                {
                    Log.Error(ex.Message, ex);
                    ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) =>
                    {
                        Log.Debug("sslPolicyError :" + sslPolicyErrors);
                        return sslPolicyErrors == SslPolicyErrors.None;
                    };

                    var newSp = new[]
                                {
                                    SecurityProtocolType.Tls12,
                                    SecurityProtocolType.Tls,
                                    SecurityProtocolType.Tls11,
                                    SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12
                                };

                    var error = true;
                    foreach (var n in newSp)
                    {
                        ServicePointManager.SecurityProtocol = n;
                        try
                        {
                            doPublicSettings.TryWithProxy(Log);
                            error = false;
                            break;
                        }
                        catch (Exception e)
                        {
                            Log.Debug(e.Message, e);
                        }
                    }

                    if (error)
                        throw;
                }
            }
            catch (Exception exceptionFirst)
            {
                Log.Debug(exceptionFirst.Message, exceptionFirst);
                throw;
            }

            if (isSSO)
            {
                ssoLoginEndpoint = String.IsNullOrEmpty(ssoLoginEndpoint) ? apiHandlerSelector.PublicSettings?.AuthorizationSettings?.AuthorizationEndpoint : ssoLoginEndpoint;
                var currentSession = !string.IsNullOrEmpty(applicationSettings.SessionId);
                string session;
                if (!currentSession)
                    session = SAMLLoginAndGetSessionToken(ssoLoginEndpoint, ct);
                else
                    session = applicationSettings.SessionId;
                LoginInfo2 li = null;
                try
                {
                    li = _apiHandler.LoginWithSessionId(session, endpoint);
                }
                catch (FaultException<DomainFault> df)
                {
                    switch(df.Detail.Code){
                        case DomainError.InvalidSession:
                            applicationSettings.SessionId = string.Empty;
                            session = SAMLLoginAndGetSessionToken(ssoLoginEndpoint, ct);
                            li = _apiHandler.LoginWithSessionId(session, endpoint);
                            break;
                        default:
                            throw;
                    }
                }

                ProjectAdditionalInfo = li.ProjectInfo?.ProjectData?.Select(x => new ProjectExtendedData() { Id = x.Id, Name = x.Name })?.ToDictionary(x => x.Id, x => x) ?? new Dictionary<string, ProjectExtendedData>();
                resourcePoolIds = li.ProjectInfo?.ResourcePoolsIds?.ToList() ?? new List<string>();
                User.SessionId = session;
                User.IsSSOLogin = true;
                Settings = new CompanySetting(li.Properties);
                Extensions.RegisterResouceTypes(Settings.ResouceTypes);
                return;
            }

            //we trust the login server's certificate to authenticate; other hosts keep the usual check
            if (_allowSelfSigned)
            {
                var trustedHost = new Uri(endpoint).Host;
                ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) =>
                {
                    Log.Debug("sslPolicyError :" + sslPolicyErrors);
                    return sslPolicyErrors == SslPolicyErrors.None || (sender as HttpWebRequest)?.RequestUri.Host == trustedHost;
                };
                _allowSelfSigned = false; //we do not need to set it back, only once per application run.
            }

            LoginInfo2 response = null;
            var sp = ServicePointManager.SecurityProtocol;

            Action doLogin = () =>
                             {
                                 Log.Debug($"trying to login at '{endpoint}'");
                                 response = Login(username, pass, endpoint);
                             };
            try
            {
                doLogin.TryWithProxy(Log);
            }
            catch (CommunicationException comEx)
            {
                Log.Debug(comEx.Message, comEx);

                throw;
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message, ex);
                throw;
            }

            if (response == null)
            {
                var newSp = new[]
                            {
                                SecurityProtocolType.Tls12,
                                SecurityProtocolType.Tls,
                                SecurityProtocolType.Tls11,
                                SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12
                            };

                foreach (var n in newSp)
                {
                    ServicePointManager.SecurityProtocol = n;
                    try
                    {
                        response = Login(username, pass, endpoint);
                    }
                    catch (Exception e)
                    {
                        Log.Debug(e.Message, e);
                        continue;
                    }

                    break;
                }
            }

            if (response == null)
            {
                Log.Debug($"last try before give up '{sp}'");
                //last try
                ServicePointManager.SecurityProtocol = sp;
                response = Login(username, pass, endpoint);
            }

            resourcePoolIds = response.ProjectInfo?.ResourcePoolsIds?.ToList() ?? new List<string>();
            ProjectAdditionalInfo = response.ProjectInfo?.ProjectData?.Select(x => new ProjectExtendedData() { Id = x.Id, Name = x.Name })?.ToDictionary(x => x.Id, x => x) ?? new Dictionary<string, ProjectExtendedData>();

            User.SessionId = response.SessionId;
            User.Name = username;
            User.Password = pass;
            User.IsSSOLogin = false;
            Settings = new CompanySetting(response.Properties);
            Log.InfoFormat($"EnableSuggestedResource = {Settings.EnableSuggestedResource}");
            Extensions.RegisterResouceTypes(Settings.ResouceTypes);
        }

        private LoginInfo2 Login(string username, string password, string endpoint, Dictionary<string, string> props = null)
        {
            var serverPublicKey = SecurityExtensions.GetRSAPublicKey(endpoint, apiHandlerSelector.UseInternalCertificate);
            if(string.IsNullOrEmpty(password))
                throw new Exception("Password field can't be empty");
            return _apiHandler.Login2(serverPublicKey.Encrypt(username), serverPublicKey.Encrypt(password), endpoint, props);
        }
        string SAMLLoginAndGetSessionToken(string endpoint, CancellationToken ct)
        {
            string session = null;
            Exception error = null;
            if (String.IsNullOrEmpty(applicationSettings.SSOListeningEndpoint))
            {
                throw new SSOListeningEndpointNotSpecifiedException("listening endpoint not specified, pls set it in registry 'Elvenix\\SSOListeningEndpoint'");
            }
            else
            {
                System.Windows.Forms.Application.OpenForms[0].Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        using (var sl = new SSOLogin(endpoint, applicationSettings.SSOListeningEndpoint, Log))
                        {
                            ssoConnector = sl;
                            session = sl.GetSessionId(ct);
                            applicationSettings.SessionId = session;
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Debug(e.Message, e);
                        error = e;
                    }
                }));
                // Handed on as .NET's Invoke does; Mono's would wrap it in a TargetInvocationException.
                if (error != null)
                    throw error;
            }
            return session;
        }
        private void UpdateProjectSettings()
        {
            var projectId = _application.ActiveProject.GetGuid();
            if (!projectIds.Contains(projectId))
            {
                projectId = "";
            }
            var settings = _apiHandler.GetProjectSettings(User.SessionId, projectId, projectId);
            _defaultProjectSettings = settings.defaultSettings;
            if (!string.IsNullOrEmpty(projectId))
            {
                _projectsSettings[projectId] = settings.projectSettings;
            }
        }

        public ESMProjectSettings GetActiveProjectSettings()
        {
            var projectId = _application.ActiveProject.GetGuid();
            return _projectsSettings.TryGetValue(projectId, out var projectSettings) ? projectSettings : _defaultProjectSettings;
        }

        public Task GetTaskByUniquieId(int id)
        {
            try
            {
                return _application.ActiveProject.Tasks.Cast<Task>().Where(x => x != null).FirstOrDefault(x => x.UniqueID == id);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void PullFileChanges()
        {
            var updateSettings = true;
            if (!Login(updateSettings))
                return;
            var projectId = _application.ActiveProject.GetGuid();
            var res = _apiHandler.PullChanges(User.SessionId, GetFileVersion(_application.ActiveProject), projectId);
            bool continueOffline;
            var resourcesHelper = CreateResourcesHelper();
            string statistics;
            UpdateDataAndSave(_application.ActiveProject, Deanonymized(res.Data), resourcesHelper, out continueOffline,
                new UCLTAssignmentIdsHolder(new string[0]), out statistics);
            SetVersion(res.FileInfo.Version);
            MessageBox.Show(statistics, @"Elvenix");
        }

        ResourcesHelper CreateResourcesHelper() {
            return new ResourcesHelper(_application.ActiveProject, () => _apiHandler.GetResourcePool(User.SessionId, GetResourcePoolGuid(_application.ActiveProject)), () =>
            {
                OpenFileInReadWrite(_application.ActiveProject.GetResourcePoolName());
            });
        }
        
    }
}
