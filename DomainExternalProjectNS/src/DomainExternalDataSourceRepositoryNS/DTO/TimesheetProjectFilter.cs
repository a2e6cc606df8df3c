/*
 * Groups seven members of a TimesheetFilterBase subclass: name, manager, status, tag,
 * editedProjectIds, bookingId and attribute. ToRawImpl writes the base fields and then each member
 * under its DtoClassesIds key; FillFromRawImpl reads them back in the same order; AddFieldsToJSON
 * appends them as comma-prefixed JSON pairs. status is the one member handled by the enum-specific
 * calls. The others, including the nested TimesheetTagFilter and TimesheetAttributeFilter objects,
 * use AddField and GetField.
 */
using Evsalin.Domain.Object;
using DomainDTO;
using MigrationExternalDataSourceRepositoryNS.BLL;


namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetProjectFilter : TimesheetFilterBase
    {

		public string                         name;
		public string                         manager;
		public TimesheetProjectStatusFilter   status;
		public TimesheetTagFilter             tag;
		public DomainCollection<int>          editedProjectIds;
		public string                         bookingId;
		public TimesheetAttributeFilter       attribute;

        /// <summary>
        /// Leaves every reference member null and status at its default value, so a new filter
        /// holds nothing until its members are assigned or filled from raw data.
        /// </summary>
        public TimesheetProjectFilter()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_name, this.name);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_manager, this.manager);
            // status is the only member written with AddEnumField. Its read counterpart is
            // GetEnumField below, and both must use the same DtoClassesIds key.
            AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_status, this.status);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_tag, this.tag);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_editedProjectIds, this.editedProjectIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_bookingId, this.bookingId);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_attribute, this.attribute);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_name, out this.name);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_manager, out this.manager);
            GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_status, out this.status);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_tag, out this.tag);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_editedProjectIds, out this.editedProjectIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_bookingId, out this.bookingId);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_attribute, out this.attribute);
        }

        /// <summary>
        /// The JSON field names are literals, independent of the DtoClassesIds constants. Each pair
        /// is preceded by ", ", so the output assumes content is already in the builder.
        /// </summary>
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"manager\" : "), this.manager);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), this.status);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), this.tag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"editedProjectIds\" : "), this.editedProjectIds);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), this.bookingId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), this.attribute);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.TimesheetProjectFilter), "TimesheetProjectFilter", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.TimesheetProjectFilter(); }, -2);
    }
}
