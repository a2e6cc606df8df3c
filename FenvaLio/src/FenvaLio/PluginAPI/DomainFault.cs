/*
 * Fault contract that pairs a DomainError code with its message text, under the connector's
 * contract namespace.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class DomainFault
    {
        [DataMember]
        public DomainError Code { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
