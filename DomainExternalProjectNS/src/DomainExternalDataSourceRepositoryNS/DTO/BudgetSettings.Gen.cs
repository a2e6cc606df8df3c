/*
 * Holds budget options: four flags, plus an identifier and its value. It converts them to and from
 * a raw form and into JSON-style text. Both raw conversions run the base class step first, then
 * handle the six fields in declaration order under matching DtoClassesIds keys. The JSON method
 * lists them in that order too. A new instance starts with every flag false and both strings null
 * until filled.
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
    * BudgetSettings Class
    *
    * Assumptions:
    *		- single threaded
    *******************************************************/
    public class BudgetSettings : DomainScalarDTO
    {
        // Constructor		

        public BudgetSettings()
        {
        }

        // Properties

        public bool enabled; 
        /// <summary>
        /// A bool field defaults to false, so an instance written before being set reports this and
        /// the other flags as false.
        /// </summary>
        public bool autoUpdate; 
        public string identifier; 
        /// <summary>
        /// Kept as a separate string beside identifier; nothing here checks that the two are set
        /// together.
        /// </summary>
        public string identifierValue; 
        public bool useRelated; 
        public bool searchInParent; 
        // Implementation of abstract methods

        protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);

            // These six calls follow the same order and keys as the GetField calls in
            // FillFromRawImpl. Keep the two lists in step when adding or removing a setting.
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_enabled, enabled);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_autoUpdate, autoUpdate);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_identifier, identifier);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_identifierValue, identifierValue);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_useRelated, useRelated);
            AddField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_searchInParent, searchInParent);
        }

        protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);

            // Each out argument overwrites its field, so the flags end up exactly as the converter
            // returns them.
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_enabled, out enabled);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_autoUpdate, out autoUpdate);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_identifier, out identifier);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_identifierValue, out identifierValue);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_useRelated, out useRelated);
            GetField<TRaw>(rawConvertor, raw, DtoClassesIds.BudgetSettings_searchInParent, out searchInParent);
        }

        /// <summary>
        /// The four bools use AppendJSONStringValue&lt;bool&gt; and the two strings use the call
        /// without a type argument. For enabled true, the builder gains ", "enabled" : " and the
        /// text for true.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_) {
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"enabled\" : "), enabled);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"autoUpdate\" : "), autoUpdate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"identifier\" : "), identifier);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"identifierValue\" : "), identifierValue);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"useRelated\" : "), useRelated);
            DomainDTO.Utils.AppendJSONStringValue<bool>(_str_.Append(", ").Append("\"searchInParent\" : "), searchInParent);
        }

        // Type and TypeManagement 
        
        public static readonly DomainType DomainType = new DomainType(typeof(BudgetSettings), "BudgetSettings", () => { return new BudgetSettings(); }, -2);
        protected override DomainType GetDomainType()
        { 
            return DomainType;
        }
        
    } // end of BudgetSettings class

} // end of package
