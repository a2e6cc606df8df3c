/*
 * Groups the authorization settings and the data guard settings into one serialized settings
 * object.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class PublicSettings
    {
        [DataMember]
        public AuthorizationSettings AuthorizationSettings { get; set; }

        [DataMember]
        public DataGuardSettings DataGuardSettings { get; set; }
    }
}
