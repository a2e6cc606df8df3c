/*
 * Holds a calendar definition: an id, a name, a calendar of double values, an external id, a ppmId
 * and an update time. It converts these to and from a raw form and into JSON-style text. Both raw
 * conversions call the base step first, then process the six fields in declaration order under
 * their DtoClassesIds keys. Only the calendar goes through the two-type-argument helpers.
 * DomainType pairs the class with its name and a factory for empty instances.
 */
using System;
using System.Text;

using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    /****************************************************
    *
    * CalendarDefinition Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class CalendarDefinition : DomainScalarDTO
    {
        // Constructor		

        public CalendarDefinition()
        {
        }

        // Properties

        public int id; 
        public string name; 
        public DomainCalendar<double> calendar; 
        /// <summary>
        /// externalId and ppmId are strings held alongside the int id; nothing here links or checks
        /// them.
        /// </summary>
        public string externalId; 
        public string ppmId; 
        /// <summary>
        /// Unlike the deletion date in ArchiveProject, updatedOn uses the generic AddField and
        /// GetField, not the date-specific helpers.
        /// </summary>
        public DateTime updatedOn; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_id, id);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_name, name);
            // The calendar is passed with its full generic type, so the converter handles it as a
            // nested DomainCalendar<double> value.
            AddField<TRaw, DomainCalendar<double>>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_calendar, calendar);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_externalId, externalId);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_ppmId, ppmId);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_updatedOn, updatedOn);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            // Each out argument overwrites its field, so the calendar reference is replaced, not
            // merged.
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_id, out id);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_name, out name);
            GetField<TRaw, DomainCalendar<double>>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_calendar, out calendar);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_externalId, out externalId);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_ppmId, out ppmId);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarDefinition_updatedOn, out updatedOn);
        }

        /// <summary>
        /// For id 5, the builder gains ", "id" : " and the text for 5. The same ", " prefix and
        /// quoted key come before each of the other five fields.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue<DomainCalendar<double>>(_str_.Append(", ").Append("\"calendar\" : "), calendar);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalId\" : "), externalId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ppmId\" : "), ppmId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(CalendarDefinition), "CalendarDefinition", () => { return new CalendarDefinition(); }, -2);
        /// <summary>
        /// Returns the shared static instance, so all CalendarDefinition objects report one
        /// DomainType.
        /// </summary>
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of CalendarDefinition class

} // end of package
