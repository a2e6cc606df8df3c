using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Xml;
using FenvaLio.PluginAPI;

namespace FenvaLio.ApiConnectors
{
    /// <summary>
    /// Server calls over the Elvenix plug-in service (WCF <see cref="IPluginDataSource"/>, SOAP over
    /// BasicHttpBinding, with transport security where the endpoint is https). Calls that name an
    /// endpoint switch to it; the others go to the last endpoint named. Errors come as the service
    /// raises them: FaultException&lt;DomainFault&gt;, or CommunicationException (an HTTP 407 of a
    /// proxy inside it).
    /// </summary>
    public class PluginDataSourceApiHandler : IApiHandler
    {
        private volatile Tuple<BasicHttpBinding, EndpointAddress> _target;

        public PluginDataSourceApiHandler(string endpoint)
        {
            UseEndpoint(endpoint);
        }

        private void UseEndpoint(string endpoint)
        {
            var address = new Uri(endpoint);
            var binding = new BasicHttpBinding(address.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
            };
            _target = Tuple.Create(binding, new EndpointAddress(address));
        }

        /// <summary>
        /// One channel factory per call: under Mono, aborting a channel after a fault disposes the
        /// factory it came from, so a shared factory would fail every later call. The call runs
        /// without the thread's synchronization context: Mono's WCF may post the reply to it, and
        /// on the UI thread, which waits for that reply, the call would then hang until it times out.
        /// </summary>
        private T Call<T>(Func<IPluginDataSource, T> call)
        {
            var target = _target;
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            var factory = new ChannelFactory<IPluginDataSource>(target.Item1, target.Item2);
            try
            {
                var proxyAuthorization = ProxyAuthorization(target.Item2.Uri);
                var channel = factory.CreateChannel();
                using (proxyAuthorization == null ? null : new OperationContextScope((IContextChannel)channel))
                {
                    if (proxyAuthorization != null)
                        OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] =
                            new HttpRequestMessageProperty { Headers = { ["Proxy-Authorization"] = proxyAuthorization } };
                    var result = call(channel);
                    factory.Close();
                    return result;
                }
            }
            catch (WebException e)
            {
                // Mono's WCF lets an HTTP error status (e.g. a proxy's 407) out unwrapped, where
                // .NET Framework's wraps it as callers expect.
                factory.Abort();
                throw new CommunicationException(e.Message, e);
            }
            catch
            {
                factory.Abort();
                throw;
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        /// <summary>
        /// Mono's HttpWebRequest loses a proxy's refusal of a POST whose body the proxy leaves unread
        /// (tinyproxy answers and closes at once): the call resets or hangs, and Mono sends no proxy
        /// credentials before such a refusal. So where a proxy is in the way it is first asked with a
        /// GET, which it refuses cleanly, and calls carry the Basic credentials it took (null when it
        /// wants none). A refusal comes out as the proxy's 407, as WCF raises it; tinyproxy answers
        /// wrong credentials with 401, so the 407 is then asked for without them.
        /// </summary>
        private static string ProxyAuthorization(Uri address)
        {
            var proxy = WebRequest.DefaultWebProxy;
            if (proxy == null || proxy.IsBypassed(address))
                return null;
            var proxyAddress = proxy.GetProxy(address);
            var credential = proxy.Credentials?.GetCredential(proxyAddress, "Basic");
            var authorization = credential == null ? null : "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(credential.UserName + ":" + credential.Password));
            var refusal = Probe(address, proxyAddress, authorization);
            if (refusal == null)
                return authorization;
            if (authorization != null)
                refusal = Probe(address, proxyAddress, null) ?? refusal;
            throw new CommunicationException(refusal.Message, refusal);
        }

        private static WebException Probe(Uri address, Uri proxy, string authorization)
        {
            var probe = (HttpWebRequest)WebRequest.Create(address);
            probe.Proxy = new WebProxy(proxy);
            probe.KeepAlive = false;
            if (authorization != null)
                probe.Headers["Proxy-Authorization"] = authorization;
            try
            {
                probe.GetResponse().Close();
                return null;
            }
            catch (WebException e) when (e.Response is HttpWebResponse response)
            {
                response.Close();
                return response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired || response.StatusCode == HttpStatusCode.Unauthorized ? e : null;
            }
        }

        private void Call(Action<IPluginDataSource> call) => Call<object>(c => { call(c); return null; });

        private static FileInfo Version(int fileVersion) => new FileInfo { Version = fileVersion };

        public LoginInfo Login(string username, string password, string endpoint)
        {
            UseEndpoint(endpoint);
            return Call(c => c.Logon(username, password));
        }

        public LoginInfo2 Login2(string username, string password, string endpoint, Dictionary<string, string> properties)
        {
            UseEndpoint(endpoint);
            return Call(c => c.Logon2(username, password, properties));
        }

        public LoginInfo2 LoginWithSessionId(string sessionId, string endpoint, Dictionary<string, string> properties = null)
        {
            UseEndpoint(endpoint);
            return Call(c => c.GetProjectInfo(sessionId, properties));
        }

        public FileInfo AddResourcePool(string sessionid, ESMResourcePoolDataSource resourcePool) =>
            Call(c => c.AddResourcePool(sessionid, resourcePool));

        public FileInfo AddProject(string sessionId, string resourcepoolId, ESMProjectsDataSource projectsDataSource) =>
            Call(c => c.AddProject(sessionId, resourcepoolId, projectsDataSource));

        public FileInfo PushAllData(string userSessionId, int fileVersion, string resourcepoolId, ESMProjectsDataSource fullData) =>
            Call(c => c.UpdateProject(userSessionId, Version(fileVersion), resourcepoolId, fullData));

        public ProjectUpdatesResult PullChanges(string userSessionId, int fileVersion, string projectId) =>
            Call(c => c.GetUpdatesForProject(userSessionId, Version(fileVersion), projectId));

        public FileInfo UpdateResourcePool(string userSessionId, int fileVersion, ESMResourcePoolDataSource rpDataSource) =>
            Call(c => c.UpdateResourcePool(userSessionId, Version(fileVersion), rpDataSource));

        public ESMResourcePoolDataSource AddNewResources(string userSessionId, ESMResourcePoolDataSource resourcePool) =>
            Call(c => c.AddNewResources(userSessionId, resourcePool));

        public ESMResourcePoolDataSource GetResourcePool(string sessionid, string resourcepoolId) =>
            Call(c => c.GetResourcePool(sessionid, resourcepoolId));

        public ProjectUpdatesResult SyncProject(string sessionId, string dataSourceId, int fileVersion, string projectId, ESMProjectsDataSource fullData) =>
            Call(c => c.SyncProject(sessionId, dataSourceId, Version(fileVersion), projectId, fullData));

        public ESMProjectSettingsResponse GetProjectSettings(string sessionId, string dataSourceId, string projectId) =>
            Call(c => c.GetProjectSettings(sessionId, dataSourceId, projectId));

        public void UpdateAssignmentIds(string sessionId, string dataSourceId, string projectId, string stepid, KeyValuePair<string, string>[] assignments) =>
            Call(c => c.ReplaceIdForAssignment(sessionId, dataSourceId, projectId, stepid, assignments));

        public void UpdateTaskIds(string sessionId, string dataSourceId, string projectId, KeyValuePair<string, string>[] stepIds) =>
            Call(c => c.UpdateIdsForCreatedSteps(sessionId, dataSourceId, projectId, stepIds));

        public void ReplaceIdForStep(string sessionId, string dataSourceId, string projectId, KeyValuePair<string, string>[] stepIds) =>
            Call(c => c.ReplaceExternalIdForStep(sessionId, dataSourceId, projectId, stepIds));

        public void ReplaceIdForAssignment(string sessionid, string datasourceid, string projectid, string stepId, KeyValuePair<string, string>[] assignments) =>
            Call(c => c.ReplaceIdForAssignment(sessionid, datasourceid, projectid, stepId, assignments));

        public PublicSettings GetPublicSettings(string url)
        {
            UseEndpoint(url);
            return GetPublicSettings();
        }

        public PublicSettings GetPublicSettings() => Call(c => c.GetPublicSettings());

        public GetUnpermitedTasksResponse GetUnpermitedTasks(string sessionId, string resourcepoolId, string dataSourceId, int fileVersion, string projectId, ESMProjectsDataSource fullData, bool isNewProject) =>
            Call(c => c.GetUnpermitedTasks(sessionId, dataSourceId, Version(fileVersion), projectId, fullData, isNewProject));

        public ESMTimesheetData[] GetTimesheet(string sessionid, string dataSourceId, ESMTimesheetBucket[] buckets) =>
            Call(c => c.GetTimesheet(sessionid, dataSourceId, buckets));
    }
}
