/*
 * A work step; SetNewStepValues copies isBudget into Flag1, writes startAfter and finishBefore
 * only under constrained dates, and writes the actual dates only when a setting allows it.
 */
using System;
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMTask : ESMStep
    {
        /// <summary>
        /// Ignored for a budget task, whose assignments come from
        /// GetListOfAssignmentsFromBudgetTask instead; null is read as none.
        /// </summary>
        [DataMember]
        public ESMAssignment[] assignments { get; set; }

        [DataMember]
        public bool isBudget { get; set; }

        [DataMember]
        public ESMBudgetInfo budgetInfo { get; set; }

        [DataMember]
        public DateTime actualStart { get; set; }

        [DataMember]
        public DateTime actualFinished { get; set; }

        [DataMember]
        public DateTime startAfter { get; set; }

        [DataMember]
        public DateTime finishBefore { get; set; }
    }
}
