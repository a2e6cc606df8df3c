/*
 * A login answer: a session id together with the project information.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class LoginInfo
    {
        [DataMember]
        public string SessionId { get; set; }

        [DataMember]
        public ProjectInfo ProjectInfo { get; set; }
    }
}
