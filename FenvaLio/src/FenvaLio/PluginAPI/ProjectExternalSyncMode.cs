using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ProjectExternalSyncMode", Namespace="http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public enum ProjectExternalSyncMode
    {

        [EnumMember()]
        Full,

        [EnumMember()]
        FullWithoutTaskShift,

        [EnumMember()]
        ResourceOnly,

        [EnumMember()]
        None,
    }
}
