/*
 * Wraps one double so it can be written to raw form, read back from it and appended to JSON, in
 * the same way as the other value holders. Base ValueHolder fields go first in both directions,
 * then value under DoubleValueHolder_value.
 */
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;

namespace DomainExternalProjectNS.DTO
{
    public class DoubleValueHolder : ValueHolder
    {
        //attributes
        public double value;

        public DoubleValueHolder()
        {
        }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.DoubleValueHolder_value, value);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.DoubleValueHolder_value, out value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // The double goes to the same AppendJSONStringValue helper that is used for dates,
            // ints and collections, so its formatting depends on that helper's overload.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);
        }

        public static readonly DomainType DomainType = new DomainType(
            typeof(DoubleValueHolder),
            nameof(DoubleValueHolder),
            () => new DoubleValueHolder(),
            -2);

        //override methods

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
