namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public partial class ESMProjectSettings : global::Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(global::DomainExternalDataSourceRepositoryNS.DTO.ESMProjectSettings), "ESMProjectSettings", () => new DomainExternalDataSourceRepositoryNS.DTO.ESMProjectSettings(), -2);
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectSettings_budgetSettings, budgetSettings);
        }
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectSettings_budgetSettings, out budgetSettings);
        }
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetSettings\" : "), budgetSettings);
        }
        protected override global::Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
}
