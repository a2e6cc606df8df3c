namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public partial class ESMPhaseChange : global::Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(global::DomainExternalDataSourceRepositoryNS.DTO.ESMPhaseChange), "ESMPhaseChange", () => new DomainExternalDataSourceRepositoryNS.DTO.ESMPhaseChange(), -2);
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_id, id);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_name, name);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_startDate, startDate);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_endDate, endDate);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_description, description);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_stage, stage);
        }
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_id, out id);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_name, out name);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_startDate, out startDate);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_endDate, out endDate);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_description, out description);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMPhaseChange_stage, out stage);
        }
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), endDate);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"description\" : "), description);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), stage);
        }
        protected override global::Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
}
