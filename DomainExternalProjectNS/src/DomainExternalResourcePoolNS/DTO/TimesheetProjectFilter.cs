/*
 * Holds the criteria for filtering timesheet projects: name, manager, status, tag, attribute, a
 * booking id and a list of edited project ids. After the base class step, ToRawImpl and
 * FillFromRawImpl walk the same seven fields in the same order, each under its own DtoClassesIds
 * key. AddFieldsToJSON then lists them again as JSON entries. Adding a field means touching all
 * three methods with one matching key.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class TimesheetProjectFilter : TimesheetFilterBase
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetProjectFilter), "TimesheetProjectFilter", () => new TimesheetProjectFilter(), -2);
        public string name;
        public string manager;
        /// <summary>
        /// An enum, so it travels through the enum variants of the field helpers rather than
        /// AddField and GetField.
        /// </summary>
        public TimesheetProjectStatusFilter status;
        public TimesheetTagFilter tag;
        public DomainCollection<int> editedProjectIds;
        public string bookingId;
        public TimesheetAttributeFilter attribute;

        public TimesheetProjectFilter() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            // No field is checked for null before it is handed to AddField.
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_manager, manager);
            // The status goes through AddEnumField, so the matching read in FillFromRawImpl must
            // use GetEnumField with the same key.
            AddEnumField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_status, status);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_tag, tag);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_editedProjectIds, editedProjectIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_bookingId, bookingId);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_attribute, attribute);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Each out argument is assigned by GetField, so every field is overwritten rather than
            // merged with what it held before.
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_manager, out manager);
            GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_status, out status);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_tag, out tag);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_editedProjectIds, out editedProjectIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_bookingId, out bookingId);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_attribute, out attribute);
        }

        /// <summary>
        /// Each entry is prefixed with a comma and space so it follows whatever the builder already
        /// holds. The names here are the field names, not the DtoClassesIds keys used in the raw
        /// form.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"manager\" : "), manager);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), status);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), tag);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"editedProjectIds\" : "), editedProjectIds);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), attribute);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
