/*
 * Represents a saved timesheet filter: a string id, a name, a nested filter value, the list of
 * shown field types, an owner user id, timestamps and a layout config id. Raw conversion writes
 * base fields and then each member under its DtoClassesIds key, and reads them back the same way.
 * The nested TimesheetFilterValue and the shownFields collection each go as a whole to the
 * two-type-argument helpers. AddFieldsToJSON prints the members in declaration order.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System;
using System.Linq;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
    public class TimesheetFilter : DomainScalarDTO
    {
        /// <summary>
        /// Unlike most DTOs here, the id is a string, so its raw and JSON forms use the string
        /// overloads. A default instance has it null.
        /// </summary>
        public string id;
        public string name;
        /// <summary>
        /// A nested DTO holding the actual filter criteria. It is passed as one typed field and is
        /// null until set or filled.
        /// </summary>
        public TimesheetFilterValue filter;
        /// <summary>
        /// A collection of enum values naming the fields to show. The collection is passed as one
        /// field, null when never set, with no duplicate check here.
        /// </summary>
        public DomainCollection<TimesheetFieldType> shownFields;
        public int userId;
        public DateTime createdOn;
        public DateTime updatedOn;
        public string layoutConfigId;


        public TimesheetFilter()
        {
        }

        /// <summary>
        /// Base fields go first, then every member in declaration order under its own key. The
        /// reading side must use the same keys and overloads.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_id, id);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_name, name);
            AddField<TRaw, TimesheetFilterValue>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_filter, filter);
            AddField<TRaw, DomainCollection<TimesheetFieldType>>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_shownFields, shownFields);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_userId, userId);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_createdOn, createdOn);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_updatedOn, updatedOn);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_layoutConfigId, layoutConfigId);

        }


        /// <summary>
        /// Fills each member from the raw form under the key used in ToRawImpl. The nested filter
        /// and the collection are read through the typed GetField overload.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_id,  out id);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_name,  out name);
            GetField<TRaw, TimesheetFilterValue>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_filter,  out filter);
            GetField<TRaw, DomainCollection<TimesheetFieldType>>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_shownFields,  out shownFields);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_userId,  out userId);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_createdOn,  out createdOn);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_updatedOn,  out updatedOn);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_layoutConfigId,  out layoutConfigId);

        }

        /// <summary>
        /// Each pair starts with ", ". Strings and DateTimes use the untyped overload, and the
        /// nested filter and collection use the typed one.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils.AppendJSONStringValue<TimesheetFilterValue>(_str_.Append(", ").Append("\"filter\" : "), filter);
            Utils.AppendJSONStringValue<DomainCollection<TimesheetFieldType>>(_str_.Append(", ").Append("\"shownFields\" : "), shownFields);
            Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"userId\" : "), userId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"createdOn\" : "), createdOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"layoutConfigId\" : "), layoutConfigId);

        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The factory lambda creates an empty filter whose string and reference members are null.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetFilter), "TimesheetFilter", () => { return new TimesheetFilter(); }, -2 );
    }    
}
