/*
 * Pairs a start DateTime with a collection of doubles and carries them through raw write, raw read
 * and JSON output, after the base class's own fields each time. Nothing here ties the number of
 * entries in data to start or checks it.
 */
using System;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Message;
using System.Text;
namespace DomainExternalProjectNS.DTO
{
    public class ISMTimesheetInterval : Evsalin.Domain.DTO.DomainScalarDTO
    {
        static public readonly DomainType DomainType = new DomainType(
                typeof(ISMTimesheetInterval),
                "ISMTimesheetInterval",
                () => new ISMTimesheetInterval(),
                -2);
        public DateTime start;
        /// <summary>
        /// Null on a new instance until FillFromRawImpl or a caller assigns it.
        /// </summary>
        public DomainCollection<double> data;

        public ISMTimesheetInterval()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // start uses the date-specific AddDateField and GetDateField pair, while data goes
            // through the generic calls.
            AddDateField(rawConvertor, raw, DtoClassesIds.ISMTimesheetInterval_start, start);
            AddField(rawConvertor, raw, DtoClassesIds.ISMTimesheetInterval_data, data);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetDateField(rawConvertor, raw, DtoClassesIds.ISMTimesheetInterval_start, out start);
            GetField(rawConvertor, raw, DtoClassesIds.ISMTimesheetInterval_data, out data);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"start\" : "), start);
            Utils.AppendJSONStringValue<DomainCollection<double>>(_str_.Append(", ").Append("\"data\" : "), data);
        }

        protected override DomainType GetDomainType() {
            return DomainType;
        }
    }
}
