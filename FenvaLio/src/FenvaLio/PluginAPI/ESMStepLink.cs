/*
 * One predecessor link: the linked step's id and the link type, as AddNewSteps reads them.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMStepLink
    {
        [DataMember]
        public string stepId { get; set; }

        [DataMember]
        public ESMLinkType type { get; set; }
    }
}
