namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public partial class ESMPhaseStageHolder : global::Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(global::DomainExternalDataSourceRepositoryNS.DTO.ESMPhaseStageHolder), "ESMPhaseStageHolder", () => new DomainExternalDataSourceRepositoryNS.DTO.ESMPhaseStageHolder(), -2);
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddEnumField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseStageHolder_value, value);
        }
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetEnumField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseStageHolder_value, out value);
        }
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
        }
        protected override global::Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
}
