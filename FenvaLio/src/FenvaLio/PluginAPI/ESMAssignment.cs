/*
 * Wire shape of one assignment: resource and group ids, suggested alternatives, four work figures,
 * two hid strings and a timesheet of intervals. DataContractSerializer uses the member names as
 * element names, so renaming any of these lower-case properties changes the wire format.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMAssignment
    {
        [DataMember]
        public string id { get; set; }

        [DataMember]
        public string resourceId { get; set; }

        [DataMember]
        public string groupId { get; set; }

        [DataMember]
        public string suggestedResourceId { get; set; }

        [DataMember]
        public string suggestedGroupId { get; set; }

        [DataMember]
        public double actualWork { get; set; }

        [DataMember]
        public double remainingWork { get; set; }

        [DataMember]
        public double baselineWork { get; set; }

        [DataMember]
        public double assignmentUnits { get; set; }

        [DataMember]
        public string hid { get; set; }

        [DataMember]
        public string relatedBudgetHid { get; set; }

        /// <summary>
        /// Stays null when omitted; the doubles above then keep 0, since deserialization runs no
        /// constructor.
        /// </summary>
        [DataMember]
        public ESMTimesheetInterval[] timesheet { get; set; }
    }
}
