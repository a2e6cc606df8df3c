/*
 * Base contract for a data source: id, name, description and parameters. ESMProjectsDataSource
 * adds a single project and ESMResourcePoolDataSource adds a resource list on top of these fields.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMDataSource
    {
        [DataMember]
        public string id { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string description { get; set; }

        [DataMember]
        public ESMDataSourceParameters parameters { get; set; }
    }
}
