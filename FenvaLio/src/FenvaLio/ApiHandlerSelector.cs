using FenvaLio.ApiConnectors;
using FenvaLio.GUI;
using FenvaLio.PluginAPI;

namespace FenvaLio
{
    /// <summary>
    /// Chooses the server connection for the endpoint the user logs in at: ReadConfig expands the
    /// typed endpoint to the service address, connects to it and reads its public settings, which
    /// say whether the server signs users in through SSO.
    /// </summary>
    public class ApiHandlerSelector
    {
        private IApiHandler _apiHandler;

        public string Endpoint { get; private set; }
        public PublicSettings PublicSettings { get; private set; }
        public bool UseInternalCertificate { get; set; }

        public void ReadConfig(string endpoint)
        {
            Endpoint = new ConnectionInfo { Endpoint = endpoint }.GetFullEndpoint();
            _apiHandler = new PluginDataSourceApiHandler(Endpoint);
            PublicSettings = null;
            PublicSettings = _apiHandler.GetPublicSettings();
        }

        public IApiHandler GetApiHandler()
        {
            return _apiHandler;
        }

        public bool IsSSOEnabled()
        {
            return !string.IsNullOrEmpty(PublicSettings?.AuthorizationSettings?.AuthorizationEndpoint);
        }
    }
}
