namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public partial class ESMResourceGroup : global::Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(global::DomainExternalDataSourceRepositoryNS.DTO.ESMResourceGroup), "ESMResourceGroup", () => new DomainExternalDataSourceRepositoryNS.DTO.ESMResourceGroup(), -2);
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_id, id);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_name, name);
            AddDateField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_startDate, startDate);
            AddDateField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_endDate, endDate);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_isUCLT, isUCLT);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_isLocal, isLocal);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_isDeleted, isDeleted);
        }
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_id, out id);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_name, out name);
            GetDateField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_startDate, out startDate);
            GetDateField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_endDate, out endDate);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_isUCLT, out isUCLT);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_isLocal, out isLocal);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResourceGroup_isDeleted, out isDeleted);
        }
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), endDate);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUCLT\" : "), isUCLT);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isLocal\" : "), isLocal);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isDeleted\" : "), isDeleted);
        }
        protected override global::Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
}
