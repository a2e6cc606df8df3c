/*
 * Wire shape of a project: id and name, booking id, tags, attributes held as one string, two type
 * strings, calendar and group ids, and its steps. Apart from id and name, the same fields appear
 * in ESMProjectStepsUpdate.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMProject
    {
        [DataMember]
        public string id { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string bookingId { get; set; }

        [DataMember]
        public string[] tags { get; set; }

        [DataMember]
        public string attributes { get; set; }

        [DataMember]
        public string projectType { get; set; }

        [DataMember]
        public string sapInternalProjectType { get; set; }

        [DataMember]
        public string calendarId { get; set; }

        [DataMember]
        public string groupId { get; set; }

        /// <summary>
        /// Typed as the base ESMStep, so entries may also be ESMMilestone instances.
        /// </summary>
        [DataMember]
        public ESMStep[] steps { get; set; }
    }
}
