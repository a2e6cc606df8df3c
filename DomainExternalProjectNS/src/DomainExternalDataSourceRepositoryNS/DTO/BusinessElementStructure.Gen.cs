/*
 * Describes one node of a business structure: an id, a name, a parent id, a BusinessElementType
 * and a calendar id. It converts these to and from a raw form and into JSON-style text. Both raw
 * conversions run the base step first, then handle the five fields in declaration order under
 * their DtoClassesIds keys. The enum travels through the enum-specific helpers, while the other
 * fields use the generic ones.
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
    * BusinessElementStructure Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class BusinessElementStructure : DomainScalarDTO
    {
        // Constructor		

        public BusinessElementStructure()
        {
        }

        // Properties

        public int id; 
        public string name; 
        /// <summary>
        /// The parent is referred to by an int id, not by an object reference; BusinessElement
        /// holds these structures in a map keyed by int.
        /// </summary>
        public int parentId; 
        /// <summary>
        /// Written by AddEnumField and read by GetEnumField. Moving only one side to the plain
        /// AddField or GetField would leave writing and reading on different paths.
        /// </summary>
        public BusinessElementType type; 
        public int calendarId; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_id, id);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_name, name);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_parentId, parentId);
            // The enum helper takes BusinessElementType as its second type argument.
            AddEnumField<TRaw, BusinessElementType>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_type, type);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_calendarId, calendarId);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_id, out id);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_name, out name);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_parentId, out parentId);
            // Must stay paired with the AddEnumField call in ToRawImpl, under the same key.
            GetEnumField<TRaw, BusinessElementType>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_type, out type);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_calendarId, out calendarId);
        }

        /// <summary>
        /// type goes through AppendJSONStringValue&lt;BusinessElementType&gt;, so the JSON text for
        /// the enum depends on how that helper formats it.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"id\" : "), id);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"parentId\" : "), parentId);
            DomainDTO.Utils.AppendJSONStringValue<BusinessElementType>(_str_.Append(", ").Append("\"type\" : "), type);
            DomainDTO.Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(BusinessElementStructure), "BusinessElementStructure", () => { return new BusinessElementStructure(); }, -2);
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of BusinessElementStructure class

} // end of package
