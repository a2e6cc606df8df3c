/*
 * Id, name and endpoint of a resource pool data guard, with its field mapping given as an integer
 * array.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class ResourcePoolDataGuardSettings
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Endpoint { get; set; }

        [DataMember]
        public int[] FieldMapping { get; set; }
    }
}
