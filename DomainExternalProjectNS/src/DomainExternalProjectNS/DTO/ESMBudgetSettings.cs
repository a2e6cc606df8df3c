/*
 * Holds budget options as a DTO: four flags (enabled, autoUpdate, useRelated, searchInParent) and
 * a pair of strings (identifier, identifierValue). It converts them to raw storage form, reads
 * them back and appends them as JSON. No option is checked against another here, so combinations
 * such as autoUpdate without enabled pass through unchanged.
 */
namespace DomainExternalProjectNS.DTO
{
    public class ESMBudgetSettings : Evsalin.Domain.DTO.DomainScalarDTO
    {
        /// <summary>
        /// Flags default to false and strings to null when an instance is built by the
        /// parameterless constructor and never filled.
        /// </summary>
        public bool enabled;
        public bool autoUpdate;
        /// <summary>
        /// identifier and identifierValue are two separate strings; nothing here requires one to be
        /// set when the other is.
        /// </summary>
        public string identifier;
        public string identifierValue;
        public bool useRelated;
        public bool searchInParent;

        public ESMBudgetSettings()
            : base()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // The base data is written before these six fields, in the same sequence
            // FillFromRawImpl uses.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_enabled, enabled);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_autoUpdate, autoUpdate);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_identifier, identifier);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_identifierValue, identifierValue);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_useRelated, useRelated);
            AddField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_searchInParent, searchInParent);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // After the base fill, each out parameter overwrites its field, so all six options are
            // replaced on every fill.
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_enabled, out enabled);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_autoUpdate, out autoUpdate);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_identifier, out identifier);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_identifierValue, out identifierValue);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_useRelated, out useRelated);
            GetField(rawConvertor, raw, DtoClassesIds.ESMBudgetSettings_searchInParent, out searchInParent);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            // Bools and strings go to the same append helper, each after a ", " separator that
            // continues a member list started before this method runs.
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"enabled\" : "), enabled);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"autoUpdate\" : "), autoUpdate);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"identifier\" : "), identifier);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"identifierValue\" : "), identifierValue);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"useRelated\" : "), useRelated);
            DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"searchInParent\" : "), searchInParent);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// The name string equals the class name, and the factory lambda builds a new
        /// ESMBudgetSettings on each call.
        /// </summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMBudgetSettings), "ESMBudgetSettings", () => { return new ESMBudgetSettings(); }, -2);
    }
}
