/*
 * Holds a saved timesheet filter: string id and name, a nested filter value, a collection of shown
 * field types, an owning user id, audit timestamps and a layout configuration id. ToRawImpl writes
 * these eight fields under their DtoClassesIds keys after the base data. FillFromRawImpl restores
 * them from the same keys. AddFieldsToJSON renders them for JSON. The static DomainType provides
 * the factory used before filling.
 */
using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetFilter : DomainScalarDTO
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetFilter), nameof(TimesheetFilter), () => new TimesheetFilter(),
                                                                      -2);

        public string id;
        public string name;
        /// <summary>
        /// A nested DTO holding the filter's value. It is null until assigned or read.
        /// </summary>
        public TimesheetFilterValue filter;
        /// <summary>
        /// A collection of enum values that is stored through the general AddField and GetField,
        /// not the enum helpers. Keep both sides on the same helper.
        /// </summary>
        public DomainCollection<TimesheetFieldType> shownFields;
        public int userId;
        /// <summary>
        /// Both timestamps use the general field helpers, not AddDateField. They default to
        /// DateTime.MinValue on a new instance.
        /// </summary>
        public DateTime createdOn;
        public DateTime updatedOn;
        public string layoutConfigId;

        public TimesheetFilter()
        {
        }
        
        /// <summary>
        /// Writes the base data, then all eight fields in declaration order, each under its own
        /// key.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_id, id);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_filter, filter);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_shownFields, shownFields);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_userId, userId);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_createdOn, createdOn);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_updatedOn, updatedOn);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_layoutConfigId, layoutConfigId);
        }
        
        /// <summary>
        /// Each out assignment replaces the field with the stored value under the matching key. A
        /// field written in ToRawImpl but missing here would not round-trip.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_id, out id);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_filter, out filter);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_shownFields, out shownFields);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_userId, out userId);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_createdOn, out createdOn);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_updatedOn, out updatedOn);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_layoutConfigId, out layoutConfigId);
        }
        
        /// <summary>
        /// Nested filter, collection, ints, dates and strings all go through AppendJSONStringValue.
        /// Every pair is prefixed with ", ", which assumes the builder already holds earlier JSON.
        /// JSON keys match the field names exactly.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            _str_.Append(", ")
                 .Append("\"id\" : ").AppendJSONStringValue(id);
            _str_.Append(", ")
                 .Append("\"name\" : ").AppendJSONStringValue(name);
            _str_.Append(", ")
                 .Append("\"filter\" : ").AppendJSONStringValue(filter);
            _str_.Append(", ")
                 .Append("\"shownFields\" : ").AppendJSONStringValue(shownFields);
            _str_.Append(", ")
                 .Append("\"userId\" : ").AppendJSONStringValue(userId);
            _str_.Append(", ")
                 .Append("\"createdOn\" : ").AppendJSONStringValue(createdOn);
            _str_.Append(", ")
                 .Append("\"updatedOn\" : ").AppendJSONStringValue(updatedOn);
            _str_.Append(", ")
                 .Append("\"layoutConfigId\" : ").AppendJSONStringValue(layoutConfigId);
        }
        protected override DomainType GetDomainType()
        {
            return DomainType;
        }
    }

}
