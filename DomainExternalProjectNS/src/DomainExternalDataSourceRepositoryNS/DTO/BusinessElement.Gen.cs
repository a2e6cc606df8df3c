/*
 * Describes one business element: ids for itself, its parent and its calendar, a name, a calendar
 * of double values, a pipeline, a map of structures by int key and a map of leveling
 * configurations by long key. Both raw conversions run the base step, then handle the eight fields
 * in declaration order, each under its own DtoClassesIds key. Scalars go through the
 * single-type-argument AddField and GetField. The calendar, pipeline and two maps pass their type
 * as a second type argument, so the converter receives the nested object. AddFieldsToJSON lists
 * the same eight fields in the same order.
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
    * BusinessElement Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class BusinessElement : DomainScalarDTO
    {
        // Constructor		

        public BusinessElement()
        {
        }

        // Properties

        public int id; 
        public int parentId; 
        public string name; 
        /// <summary>
        /// calendar and calendarId are stored and converted separately; nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public DomainCalendar<double> calendar; 
        public Pipeline pipeline; 
        /// <summary>
        /// Keyed by int and holding BusinessElementStructure values, which are DTOs with their own
        /// conversion code.
        /// </summary>
        public DomainMap<int, BusinessElementStructure> businessStructure; 
        public int calendarId; 
        /// <summary>
        /// Keyed by long, unlike businessStructure, which is keyed by int.
        /// </summary>
        public DomainMap<long, LvlUsedConfigurations> usedLevelingConfigurationsRepository; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElement_id, id);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElement_parentId, parentId);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElement_name, name);
            // Each nested value is passed with its full type as the second type argument; changing
            // a field's type means changing it here and in the matching GetField call.
            AddField<TRaw, DomainCalendar<double>>(rawConvertor, raw, DtoClassesIds.BusinessElement_calendar, calendar);
            AddField<TRaw, Pipeline>(rawConvertor, raw, DtoClassesIds.BusinessElement_pipeline, pipeline);
            AddField<TRaw, DomainMap<int, BusinessElementStructure>>(rawConvertor, raw, DtoClassesIds.BusinessElement_businessStructure, businessStructure);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElement_calendarId, calendarId);
            AddField<TRaw, DomainMap<long, LvlUsedConfigurations>>(rawConvertor, raw, DtoClassesIds.BusinessElement_usedLevelingConfigurationsRepository, usedLevelingConfigurationsRepository);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            // Every out argument replaces its field, including the calendar, the pipeline and both
            // maps, so objects held before filling are dropped rather than updated.
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElement_id, out id);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElement_parentId, out parentId);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElement_name, out name);
            GetField<TRaw, DomainCalendar<double>>(rawConvertor, raw, DtoClassesIds.BusinessElement_calendar, out calendar);
            GetField<TRaw, Pipeline>(rawConvertor, raw, DtoClassesIds.BusinessElement_pipeline, out pipeline);
            GetField<TRaw, DomainMap<int, BusinessElementStructure>>(rawConvertor, raw, DtoClassesIds.BusinessElement_businessStructure, out businessStructure);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElement_calendarId, out calendarId);
            GetField<TRaw, DomainMap<long, LvlUsedConfigurations>>(rawConvertor, raw, DtoClassesIds.BusinessElement_usedLevelingConfigurationsRepository, out usedLevelingConfigurationsRepository);
        }

        /// <summary>
        /// For nested values such as pipeline and the two maps, the text after each key is whatever
        /// AppendJSONStringValue produces for that type.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"parentId\" : "), parentId);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue<DomainCalendar<double>>(_str_.Append(", ").Append("\"calendar\" : "), calendar);
            DomainDTO.Utils.AppendJSONStringValue<Pipeline>(_str_.Append(", ").Append("\"pipeline\" : "), pipeline);
            DomainDTO.Utils.AppendJSONStringValue<DomainMap<int, BusinessElementStructure>>(_str_.Append(", ").Append("\"businessStructure\" : "), businessStructure);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
            DomainDTO.Utils.AppendJSONStringValue<DomainMap<long, LvlUsedConfigurations>>(_str_.Append(", ").Append("\"usedLevelingConfigurationsRepository\" : "), usedLevelingConfigurationsRepository);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(BusinessElement), "BusinessElement", () => { return new BusinessElement(); }, -2);
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of BusinessElement class

} // end of package
