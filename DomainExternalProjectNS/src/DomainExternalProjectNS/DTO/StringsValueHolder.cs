/*
 * A value holder for a collection of strings, converted to and from the raw storage form and JSON.
 * Base holder fields come first in both raw methods, then the whole collection under one field id.
 * AddFieldsToJSON adds it as a single values member.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class StringsValueHolder : ValueHolder
    {
        public DomainCollection<string> values;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            // The collection type is given explicitly. FillFromRawImpl reads it back with the same
            // type and id, so both lines must change together.
            this.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.StringsValueHolder_values, values);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.StringsValueHolder_values, out values);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append("\"values\" : "), values);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(StringsValueHolder), "StringsValueHolder", () => { return new StringsValueHolder(); }, -2);
    }
}
