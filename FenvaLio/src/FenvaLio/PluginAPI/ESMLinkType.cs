using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ESMLinkType", Namespace="http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public enum ESMLinkType
    {

        [EnumMember()]
        FS,

        [EnumMember()]
        FF,

        [EnumMember()]
        SF,

        [EnumMember()]
        SS,

        [EnumMember()]
        Budget,
    }
}
