/*
 * Budget figures as five independent doubles: total, remaining, unplanned, allocated and spent.
 * Nothing here ties them together; each is kept as sent, and an omitted one stays 0.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMBudgetInfo
    {
        [DataMember]
        public double total { get; set; }

        [DataMember]
        public double remaining { get; set; }

        [DataMember]
        public double unplanned { get; set; }

        [DataMember]
        public double allocated { get; set; }

        [DataMember]
        public double spent { get; set; }
    }
}
