using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ExternalDataSourceType", Namespace="http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public enum ExternalDataSourceType
    {

        [EnumMember()]
        MSP,

        [EnumMember()]
        EPM,

        [EnumMember()]
        TRIMERGO,

        [EnumMember()]
        TOPDESK,

        [EnumMember()]
        JIRA,
    }
}
