/*
 * Serializes a single hasValue flag after the base class's fields in raw form, reads it back by
 * the same key and appends it as a JSON member.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain.DTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO {
    public partial class GroupTaskListFilterBase : DomainScalarDTO
    { // default constructor for IRawConvertible object
        public GroupTaskListFilterBase() { 
        } 
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListFilterBase), nameof(GroupTaskListFilterBase), () => new GroupTaskListFilterBase(), -2);

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

			// hasValue is the only field of this class; a fresh instance holds false until
			// FillFromRawImpl assigns it.
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterBase_hasValue, hasValue);

		}
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterBase_hasValue, out hasValue);

		}

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
			// The leading comma assumes an earlier member was already written into the same JSON
			// object.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"hasValue\" : "), hasValue);

		}
        protected override DomainType GetDomainType() => DomainType;
    }
}
