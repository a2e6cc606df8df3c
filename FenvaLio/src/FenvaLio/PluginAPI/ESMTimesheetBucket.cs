/*
 * Pairs a numeric bucket id with an array of hash strings for that bucket.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMTimesheetBucket
    {
        [DataMember]
        public int bucketId { get; set; }

        [DataMember]
        public string[] hashes { get; set; }
    }
}
