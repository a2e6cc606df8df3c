/*
 * Holds a start date, an end date and a duration, and converts them to raw form, back from it, and
 * to JSON entries, handling the base class's fields first each time. The class does not compute
 * duration from the dates or check that endDate follows startDate.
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
    public class ISMTimeConstraints : Evsalin.Domain.DTO.DomainScalarDTO
    {
        static public readonly DomainType DomainType = new DomainType(
                typeof(ISMTimeConstraints),
                "ISMTimeConstraints",
                () => new ISMTimeConstraints(),
                -2);
        public DateTime startDate;
        public DateTime endDate;
        public double duration;

        public ISMTimeConstraints()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // The dates use AddDateField instead of the generic AddField, and the read side uses
            // GetDateField for the same keys. Keep the pair matched when either side is changed.
            AddDateField(rawConvertor, raw, DtoClassesIds.ISMTimeConstraints_startDate, startDate);
            AddDateField(rawConvertor, raw, DtoClassesIds.ISMTimeConstraints_endDate, endDate);
            AddField(rawConvertor, raw, DtoClassesIds.ISMTimeConstraints_duration, duration);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor,
                TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetDateField(rawConvertor, raw, DtoClassesIds.ISMTimeConstraints_startDate, out startDate);
            GetDateField(rawConvertor, raw, DtoClassesIds.ISMTimeConstraints_endDate, out endDate);
            GetField(rawConvertor, raw, DtoClassesIds.ISMTimeConstraints_duration, out duration);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The JSON path has no date-specific helper. Dates are passed without a type argument,
            // as strings are elsewhere.
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), endDate);
            Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append("\"duration\" : "), duration);
        }

        protected override DomainType GetDomainType() {
            return DomainType;
        }
    }
}
