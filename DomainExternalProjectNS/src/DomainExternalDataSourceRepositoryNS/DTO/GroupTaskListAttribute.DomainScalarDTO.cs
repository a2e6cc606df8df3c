/*
 * Converts an attribute/condition pair to and from raw form and appends it to JSON. attributeId
 * uses the general field helpers, while condition, an AttributeCondition enum, uses the
 * enum-specific ones on both the write and the read side.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain.DTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO {
    public partial class GroupTaskListAttribute : DomainScalarDTO
    { // default constructor for IRawConvertible object
        public GroupTaskListAttribute() { 
        } 
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListAttribute), nameof(GroupTaskListAttribute), () => new GroupTaskListAttribute(), -2);

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_attributeId, attributeId);
			// The enum helpers are used in both directions for this key, so the value is read back
			// the same way it was written.
			AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_condition, condition);

		}
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_attributeId, out attributeId);
			GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_condition, out condition);

		}

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributeId\" : "), attributeId);
			// condition is passed to the JSON helper as the enum value itself.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"condition\" : "), condition);

		}
        protected override DomainType GetDomainType() => DomainType;
    }
}
