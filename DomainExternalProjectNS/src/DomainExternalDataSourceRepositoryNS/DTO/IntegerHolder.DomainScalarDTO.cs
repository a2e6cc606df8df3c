/*
 * Wraps one int, value, so it can travel as a DTO. It is written to raw form after the base
 * fields, read back by the same key and appended to JSON as a value member.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain.DTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO {
    public partial class IntegerHolder : DomainScalarDTO
    { // default constructor for IRawConvertible object
        public IntegerHolder() { 
        } 
        public static readonly DomainType DomainType = new DomainType(typeof(IntegerHolder), nameof(IntegerHolder), () => new IntegerHolder(), -2);

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

			// 0 is both a valid stored value and the value a new instance starts with.
			AddField(rawConvertor, raw, DtoClassesIds.IntegerHolder_value, value);

		}
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.IntegerHolder_value, out value);

		}

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
			// With value = 3 the builder gets ", "value" : " followed by the helper's text for 3.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);

		}
        protected override DomainType GetDomainType() => DomainType;
    }
}
