/*
 * A resource pool data source together with the FileInfo carrying the pool file's version.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class ResourcePoolUpdatesResult
    {
        [DataMember]
        public ESMResourcePoolDataSource Data { get; set; }

        [DataMember]
        public FileInfo FileInfo { get; set; }
    }
}
