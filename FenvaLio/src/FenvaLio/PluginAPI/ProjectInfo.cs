/*
 * An array of ProjectData entries together with the ids of resource pools as strings.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class ProjectInfo
    {
        [DataMember]
        public ProjectData[] ProjectData { get; set; }

        [DataMember]
        public string[] ResourcePoolsIds { get; set; }
    }
}
