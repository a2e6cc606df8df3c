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

        public string Endpoint { get; private set; }
        public PublicSettings PublicSettings { get; private set; }
        public bool UseInternalCertificate { get; set; }

        public void ReadConfig(string endpoint)
        {
            Endpoint = endpoint;
        }

        public IApiHandler GetApiHandler()
        {
            return _apiHandler ?? throw new InvalidOperationException($"No Elvenix connection for endpoint '{Endpoint}'.");
        }

        public bool IsSSOEnabled()
        {
            return !string.IsNullOrEmpty(PublicSettings?.AuthorizationSettings?.AuthorizationEndpoint);
        }
    }
}
