/*
 * The version the server gives a file, stored as a document property and sent back later.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class FileInfo
    {
        [DataMember]
        public int Version { get; set; }
    }
}
