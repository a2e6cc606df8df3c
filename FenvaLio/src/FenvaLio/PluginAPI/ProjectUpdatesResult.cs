/*
 * Step updates keyed by string, with FileInfo giving the version the file should record after
 * applying them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/MppConnector")]
    public class ProjectUpdatesResult
    {
        [DataMember]
        public Dictionary<string, ESMProjectStepsUpdate> Data { get; set; }

        [DataMember]
        public FileInfo FileInfo { get; set; }
    }
}
