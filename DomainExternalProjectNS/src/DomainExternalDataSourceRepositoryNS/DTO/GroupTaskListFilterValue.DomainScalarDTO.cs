/*
 * Carries three nested filters, for project, step and resource, through raw form and JSON. Each
 * filter is written and read whole under its own DtoClassesIds key, after the base class's fields.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain.DTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO {
    public partial class GroupTaskListFilterValue : DomainScalarDTO
    { // default constructor for IRawConvertible object
        public GroupTaskListFilterValue() { 
        } 
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListFilterValue), nameof(GroupTaskListFilterValue), () => new GroupTaskListFilterValue(), -2);

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

			// Each member is a nested DTO object rather than a scalar; a null member is passed to
			// AddField as null.
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_project, project);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_step, step);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_resource, resource);

		}
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

			// Because these are out arguments, GetField must assign a fresh reference to each
			// nested filter; existing nested instances are replaced, not updated in place.
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_project, out project);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_step, out step);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_resource, out resource);

		}

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
			// Nested objects are handed to the JSON helper as they are, so their inner fields
			// appear only as that helper renders them.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"project\" : "), project);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"step\" : "), step);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resource\" : "), resource);

		}
        protected override DomainType GetDomainType() => DomainType;
    }
}
