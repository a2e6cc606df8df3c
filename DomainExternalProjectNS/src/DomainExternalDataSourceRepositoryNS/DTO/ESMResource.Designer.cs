namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public partial class ESMResource : global::Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(global::DomainExternalDataSourceRepositoryNS.DTO.ESMResource), "ESMResource", () => new DomainExternalDataSourceRepositoryNS.DTO.ESMResource(), -2);
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_id, id);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_name, name);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_email, email);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_capacity, capacity);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_groups, groups);
            AddDateField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_startDate, startDate);
            AddDateField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_endDate, endDate);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_isLocal, isLocal);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_skills, skills);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_initials, initials);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_resLevel, resLevel);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_isGeneric, isGeneric);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_personalId, personalId);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_calendarId, calendarId);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_isDeleted, isDeleted);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_attributes, attributes);
            AddEnumField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_type, type);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_teams, teams);
        }
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_id, out id);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_name, out name);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_email, out email);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_capacity, out capacity);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_groups, out groups);
            GetDateField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_startDate, out startDate);
            GetDateField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_endDate, out endDate);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_isLocal, out isLocal);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_skills, out skills);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_initials, out initials);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_resLevel, out resLevel);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_isGeneric, out isGeneric);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_personalId, out personalId);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_calendarId, out calendarId);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_isDeleted, out isDeleted);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_attributes, out attributes);
            GetEnumField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_type, out type);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMResource_teams, out teams);
        }
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"email\" : "), email);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"capacity\" : "), capacity);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), groups);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), endDate);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isLocal\" : "), isLocal);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"initials\" : "), initials);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resLevel\" : "), resLevel);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isGeneric\" : "), isGeneric);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"personalId\" : "), personalId);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isDeleted\" : "), isDeleted);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"type\" : "), type);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teams\" : "), teams);
        }
        protected override global::Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
}
