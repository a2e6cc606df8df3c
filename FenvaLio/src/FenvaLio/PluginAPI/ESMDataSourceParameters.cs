/*
 * Pairs a data source's ExternalDataSourceType with a connection string, which this type stores as
 * given without checking it.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMDataSourceParameters
    {
        [DataMember]
        public ExternalDataSourceType type { get; set; }

        [DataMember]
        public string connection { get; set; }
    }
}
