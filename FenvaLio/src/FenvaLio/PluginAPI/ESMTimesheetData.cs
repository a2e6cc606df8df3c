/*
 * Timesheet intervals of one bucket, nested under two string keys: the outer dictionary, then the
 * inner dictionary, then an interval array.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMTimesheetData
    {
        [DataMember]
        public int bucketId { get; set; }

        [DataMember]
        public Dictionary<string, Dictionary<string, ESMTimesheetInterval[]>> timesheets { get; set; }
    }
}
