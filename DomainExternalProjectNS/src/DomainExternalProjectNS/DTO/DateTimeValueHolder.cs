/*
 * Wraps a single DateTime so it can pass through the raw-convertor serialization and the JSON
 * output used by the other holders and DTOs. Base fields are written and read first, then the
 * value under its own field id. The DomainType entry supplies a factory, so an instance can be
 * created empty and then filled from raw data.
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
    public class DateTimeValueHolder : ValueHolder
    {
        //attributes
        public DateTime value;

        public DateTimeValueHolder()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // Stored through the general AddField overload, while DateValueHolder uses the
            // date-specific helper for the same DateTime type.
            AddField(rawConvertor, raw, DtoClassesIds.DateTimeValueHolder_value, value);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.DateTimeValueHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(DateTimeValueHolder),
            nameof(DateTimeValueHolder),
            () => new DateTimeValueHolder(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
