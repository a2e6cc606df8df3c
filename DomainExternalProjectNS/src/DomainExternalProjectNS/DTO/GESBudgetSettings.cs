/*
 * Holds budget settings as four flags (enabled, autoUpdate, useRelated, searchInParent) and two
 * strings, identifier and identifierValue. The class only transfers these six values through the
 * base DTO's raw and JSON paths. Each override calls the base first, then handles the fields in
 * declaration order under matching DtoClassesIds keys. No method here acts on the flags.
 */
using System.Text;
using Evsalin.Core;
using Evsalin.Domain;
using Evsalin.Domain.Query;
using Evsalin.Domain.BlockCategory;
using Evsalin.Domain.Storage;


using Evsalin.Algorithm;
using Evsalin.Domain.Compare;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Value;
using Evsalin.Domain.WorkCategory;
using Domain;
using DomainCoreProjectNS.DTOGeneration;


namespace DomainExternalProjectNS.DTO
{
    public class GESBudgetSettings : Evsalin.Domain.DTO.DomainScalarDTO
    {
        


    #region Fields


        /// <summary>
        /// All four flags are false on a new instance, so an unfilled object reports every option
        /// as off.
        /// </summary>
        public bool enabled;
        public bool autoUpdate;
        public string identifier;
        public string identifierValue;
        public bool useRelated;
        public bool searchInParent;

    #endregion

    #region Constructors

        public GESBudgetSettings() :
            base()
        {
            
        }


    #endregion


    #region Raw serialization and deserialization

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
                AddField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_enabled, enabled);
                AddField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_autoUpdate, autoUpdate);
                // identifier and identifierValue are written as two separate strings, and the
                // class does not tie one to the other.
                AddField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_identifier, identifier);
                AddField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_identifierValue, identifierValue);
                AddField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_useRelated, useRelated);
                AddField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_searchInParent, searchInParent);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            // Reads back exactly the six keys that ToRawImpl writes, in the same order; after this
            // call every field holds what GetField assigned rather than the constructor defaults.
            GetField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_enabled, out enabled);
            GetField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_autoUpdate, out autoUpdate);
            GetField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_identifier, out identifier);
            GetField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_identifierValue, out identifierValue);
            GetField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_useRelated, out useRelated);
            GetField(rawConvertor, raw, DtoClassesIds.GESBudgetSettings_searchInParent, out searchInParent);
        }


    #endregion

    #region Json serialization

        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            // Six comma-prefixed name-value pairs are appended with no enclosing braces, and the
            // flags go through the same helper as the strings.
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"enabled\" : ")), enabled);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"autoUpdate\" : ")), autoUpdate);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"identifier\" : ")), identifier);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"identifierValue\" : ")), identifierValue);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"useRelated\" : ")), useRelated);
            DomainDTO.Utils.AppendJSONStringValue((_str_.Append(", ").Append("\"searchInParent\" : ")), searchInParent);
        }

    #endregion


    #region dynamic type management

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }


        /// <summary>
        /// Static and read-only, so the descriptor is built once for the type; `new` hides the base
        /// class's DomainType.
        /// </summary>
        public new static readonly DomainType DomainType = new DomainType(typeof(DomainExternalProjectNS.DTO.GESBudgetSettings),
            "GESBudgetSettings", () => new DomainExternalProjectNS.DTO.GESBudgetSettings(), CoreDomainElementType.DTO);

    #endregion
    }
}
