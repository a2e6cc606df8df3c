using System;
using FenvaLio.PluginAPI;

namespace FenvaLio
{
    /// <summary>
    /// Chooses the server connection for the endpoint the user logs in at. ReadConfig remembers the
    /// endpoint; the handler for it and the server's public settings come with the WCF client.
    /// </summary>
    public class ApiHandlerSelector
    {
        private IApiHandler _apiHandler;
        private string _endpoint;

        public PublicSettings PublicSettings { get; private set; }
        public bool UseInternalCertificate { get; set; }

        public void ReadConfig(string endpoint)
        {
            _endpoint = endpoint;
        }

        public IApiHandler GetApiHandler()
        {
            return _apiHandler ?? throw new InvalidOperationException($"No Elvenix connection for endpoint '{_endpoint}'.");
        }

        public bool IsSSOEnabled()
        {
            return !string.IsNullOrEmpty(PublicSettings?.AuthorizationSettings?.AuthorizationEndpoint);
        }
    }
}
