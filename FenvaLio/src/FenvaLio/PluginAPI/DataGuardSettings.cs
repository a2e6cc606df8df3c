/*
 * Bundles per-project and per-resource-pool data guard settings with a list of system words; each
 * array stays null when the payload omits it.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class DataGuardSettings
    {
        [DataMember]
        public ProjectDataGuardSettings[] ProjectDataGuardSettings { get; set; }

        [DataMember]
        public ResourcePoolDataGuardSettings[] ResourcePoolDataGuardSettings { get; set; }

        [DataMember]
        public string[] SystemWords { get; set; }
    }
}
