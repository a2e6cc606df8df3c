namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public partial class ESMPhaseHolder : global::Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(global::DomainExternalDataSourceRepositoryNS.DTO.ESMPhaseHolder), "ESMPhaseHolder", () => new DomainExternalDataSourceRepositoryNS.DTO.ESMPhaseHolder(), -2);
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseHolder_newPhases, newPhases);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseHolder_changed, changed);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseHolder_removed, removed);
        }
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseHolder_newPhases, out newPhases);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseHolder_changed, out changed);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseHolder_removed, out removed);
        }
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"newPhases\" : "), newPhases);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"changed\" : "), changed);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removed\" : "), removed);
        }
        protected override global::Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
}
