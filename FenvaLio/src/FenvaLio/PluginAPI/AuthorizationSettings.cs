/*
 * Data contract holding one string, the authorization endpoint, serialized under the connector's
 * contract namespace.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class AuthorizationSettings
    {
        [DataMember]
        public string AuthorizationEndpoint { get; set; }
    }
}
