using System;
using System.Runtime.Serialization;

namespace FenvaLio.GUI
{
    /// <summary>
    /// An endpoint as the user typed it and the user name used there; InstanceHandler keeps a list of
    /// them in the registry as JSON.
    /// </summary>
    [DataContract]
    public class ConnectionInfo
    {
        private const string DefaultPath = "/pluginapi";

        [DataMember]
        public string Endpoint { get; set; }

        [DataMember]
        public string Username { get; set; }

        /// <summary>
        /// The service address for the typed endpoint: https when no scheme is given, and the
        /// plug-in API path when no path is given ("acme.example.com" -> "https://acme.example.com/pluginapi").
        /// </summary>
        public string GetFullEndpoint()
        {
            var endpoint = Endpoint.Trim();
            if (!endpoint.Contains("://"))
                endpoint = "https://" + endpoint;
            var uri = new Uri(endpoint);
            return uri.AbsolutePath == "/" ? uri.GetLeftPart(UriPartial.Authority) + DefaultPath : endpoint;
        }
    }
}
