/*
 * Update payload for a project's steps: the same project fields as ESMProject apart from id and
 * name, plus a shiftTasks flag, a sync mode, and step changes split three ways.
 */
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMProjectStepsUpdate
    {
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

        [DataMember]
        public bool shiftTasks { get; set; }

        /// <summary>
        /// Existing steps go in steps and added ones in newSteps, while removed ones appear only as
        /// strings in removedSteps.
        /// </summary>
        [DataMember]
        public ESMStep[] steps { get; set; }

        [DataMember]
        public ESMStep[] newSteps { get; set; }

        [DataMember]
        public string[] removedSteps { get; set; }

        [DataMember]
        public ProjectExternalSyncMode syncModeFromElvenix { get; set; }
    }
}
