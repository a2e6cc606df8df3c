/*
 * A summary step; SetNewStepValues writes startAfter and finishBefore to configured fields only
 * when the project uses constrained dates.
 */
using System;
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMSummary : ESMStep
    {
        [DataMember]
        public DateTime startAfter { get; set; }

        [DataMember]
        public DateTime finishBefore { get; set; }
    }
}
