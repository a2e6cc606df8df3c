/*
 * Holds the same SessionId and ProjectInfo as LoginInfo, plus a Properties map of strings to
 * strings, under the same contract namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class LoginInfo2
    {
        [DataMember]
        public string SessionId { get; set; }

        [DataMember]
        public Dictionary<string, string> Properties { get; set; }

        [DataMember]
        public ProjectInfo ProjectInfo { get; set; }
    }
}
