/*
 * Handles the saved task list filter in raw and JSON form. ToRawImpl writes id, name, userId, the
 * two timestamps, the nested filterValue and the shownFields column list under DtoClassesIds keys.
 * FillFromRawImpl reads the same keys back, and AddFieldsToJSON lists them as JSON members. In
 * both raw directions, base class fields are processed before these.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Domain.DTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO {
    public partial class GroupTaskListFilter : DomainScalarDTO
    { // default constructor for IRawConvertible object
        public GroupTaskListFilter() { 
        } 
        /// <summary>
        /// Descriptor shared by all instances and returned by GetDomainType.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListFilter), nameof(GroupTaskListFilter), () => new GroupTaskListFilter(), -2);

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_id, id);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_name, name);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_userId, userId);
			// createdOn and updatedOn are DateTime values passed to the general AddField overload,
			// not to AddDateField.
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_createdOn, createdOn);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_updatedOn, updatedOn);
			// filterValue is a nested GroupTaskListFilterValue handed to AddField as one value, as
			// is shownFields, a collection of TaskListColumn values.
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_filterValue, filterValue);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_shownFields, shownFields);

		}
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_userId, out userId);
			// Each key here must equal the one used in ToRawImpl for that field to survive a round
			// trip.
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_createdOn, out createdOn);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_updatedOn, out updatedOn);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_filterValue, out filterValue);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_shownFields, out shownFields);

		}

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userId\" : "), userId);
			// Timestamps reach the JSON helper as DateTime values, so their text format is set by
			// AppendJSONStringValue.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), createdOn);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"filterValue\" : "), filterValue);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"shownFields\" : "), shownFields);

		}
        protected override DomainType GetDomainType() => DomainType;
    }
}
