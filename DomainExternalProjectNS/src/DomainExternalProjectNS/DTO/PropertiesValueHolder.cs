/*
 * A value holder that maps string keys to further value holders, so values can nest. The raw
 * methods handle the base holder first and then store or read the whole map under one field id.
 * AddFieldsToJSON appends the map as a single values member.
 */
using System.Linq;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
    public class PropertiesValueHolder : ValueHolder
    {
        public DomainMap<string, ValueHolder> values;

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            this.AddField<TRaw, DomainMap<string, ValueHolder>>(rawConvertor, raw, DtoClassesIds.PropertiesValueHolder_values, values);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            this.GetField<TRaw, DomainMap<string, ValueHolder>>(rawConvertor, raw, DtoClassesIds.PropertiesValueHolder_values, out values);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The whole map is passed to the generic AppendJSONStringValue as one value after the
            // leading comma.
            DomainDTO.Utils.AppendJSONStringValue<DomainMap<string, ValueHolder>>(_str_.Append(", ").Append("\"values\" : "), values);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PropertiesValueHolder), "PropertiesValueHolder", () => { return new PropertiesValueHolder(); }, -2);
    }
}
