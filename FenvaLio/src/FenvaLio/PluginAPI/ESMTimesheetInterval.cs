/*
 * An interval that begins at start and carries an array of decimal values whose length is not
 * fixed here.
 */
using System;
using System.Runtime.Serialization;

namespace FenvaLio.PluginAPI
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/DomainMSPNS.API.MSProjectAPI")]
    public class ESMTimesheetInterval
    {
        [DataMember]
        public DateTime start { get; set; }

        [DataMember]
        public decimal[] data { get; set; }
    }
}
