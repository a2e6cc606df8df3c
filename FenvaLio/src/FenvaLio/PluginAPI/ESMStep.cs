/*
 * Common fields of every step the plug-in exchanges with the server. The KnownType list lets the
 * data contract serializer read an ESMTask, ESMSummary or ESMMilestone wherever an ESMStep is
 * declared.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    [KnownType(typeof(ESMTask))]
    [KnownType(typeof(ESMSummary))]
    [KnownType(typeof(ESMMilestone))]
    public class ESMStep
    {
        [DataMember]
        public string id { get; set; }

        /// <summary>
        /// Id of the step's summary within the same update; GetSummaryLevel follows it to count
        /// nesting depth, and it is empty at the top level.
        /// </summary>
        [DataMember]
        public string summaryId { get; set; }

        [DataMember]
        public string hid { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string notes { get; set; }

        [DataMember]
        public string hyperlink { get; set; }

        [DataMember]
        public string skills { get; set; }

        [DataMember]
        public string bookingId { get; set; }

        [DataMember]
        public string[] tags { get; set; }

        [DataMember]
        public string attributes { get; set; }

        [DataMember]
        public string locationAttribute { get; set; }

        [DataMember]
        public string nts_ts { get; set; }

        /// <summary>
        /// Predecessor links; AddNewSteps maps each stepId from a new step's id to its UniqueID and
        /// keeps unknown ids unchanged.
        /// </summary>
        [DataMember]
        public ESMStepLink[] stepLinks { get; set; }
    }
}
