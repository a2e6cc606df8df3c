/*
 * Wraps project-level settings; its only member is budgetSettings, which is null when the payload
 * omits it.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMProjectSettings
    {
        [DataMember]
        public ESMBudgetSettings budgetSettings { get; set; }
    }
}
