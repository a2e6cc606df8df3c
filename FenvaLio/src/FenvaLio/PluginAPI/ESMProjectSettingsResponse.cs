/*
 * Carries two ESMProjectSettings side by side, the defaults and the project's own; either may be
 * null when omitted.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMProjectSettingsResponse
    {
        [DataMember]
        public ESMProjectSettings defaultSettings { get; set; }

        [DataMember]
        public ESMProjectSettings projectSettings { get; set; }
    }
}
