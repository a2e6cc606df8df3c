/*
 * Wraps one DateTime treated as a date, sending it through the date-specific helpers both when
 * writing it to raw form and when filling it back. The read in FillFromRawImpl uses the same field
 * id as the write, so the value round-trips under one key.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;

namespace DomainExternalProjectNS.DTO
{
    public class DateValueHolder : ValueHolder
    {
        //attributes
        public DateTime value;

        public DateValueHolder()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // DateValueHolder_value is a separate id, so this holder and DateTimeValueHolder keep
            // separate field keys even though both fields are named value.
            AddDateField(rawConvertor, raw, DtoClassesIds.DateValueHolder_value, value);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetDateField(rawConvertor, raw, DtoClassesIds.DateValueHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(DateValueHolder),
            nameof(DateValueHolder),
            () => new DateValueHolder(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
