namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public partial class ESMProjectStepsUpdate : global::Evsalin.Domain.DTO.DomainScalarDTO
    {
        public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(global::DomainExternalDataSourceRepositoryNS.DTO.ESMProjectStepsUpdate), "ESMProjectStepsUpdate", () => new DomainExternalDataSourceRepositoryNS.DTO.ESMProjectStepsUpdate(), -2);
        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_projectId, projectId);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_steps, steps);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_newSteps, newSteps);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_removedSteps, removedSteps);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_tags, tags);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_bookingId, bookingId);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_portfolioName, portfolioName);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_businessName, businessName);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_entityName, entityName);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_groupId, groupId);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_attributes, attributes);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_sapInternalProjectType, sapInternalProjectType);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_projectType, projectType);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_calendarId, calendarId);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_ucltAssignments, ucltAssignments);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_phasesHolder, phasesHolder);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_shiftTasks, shiftTasks);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_syncModeFromElvenix, syncModeFromElvenix);
            AddField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_changedSteps, changedSteps);
        }
        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_projectId, out projectId);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_steps, out steps);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_newSteps, out newSteps);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_removedSteps, out removedSteps);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_tags, out tags);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_bookingId, out bookingId);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_portfolioName, out portfolioName);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_businessName, out businessName);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_entityName, out entityName);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_groupId, out groupId);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_attributes, out attributes);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_sapInternalProjectType, out sapInternalProjectType);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_projectType, out projectType);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_calendarId, out calendarId);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_ucltAssignments, out ucltAssignments);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_phasesHolder, out phasesHolder);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_shiftTasks, out shiftTasks);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_syncModeFromElvenix, out syncModeFromElvenix);
            GetField(rawConvertor, raw, global::DomainExternalDataSourceRepositoryNS.DTO.DtoClassesIds.ESMProjectStepsUpdate_changedSteps, out changedSteps);
        }
        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"steps\" : "), steps);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"newSteps\" : "), newSteps);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedSteps\" : "), removedSteps);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"portfolioName\" : "), portfolioName);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessName\" : "), businessName);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"entityName\" : "), entityName);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupId\" : "), groupId);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"sapInternalProjectType\" : "), sapInternalProjectType);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectType\" : "), projectType);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ucltAssignments\" : "), ucltAssignments);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phasesHolder\" : "), phasesHolder);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"shiftTasks\" : "), shiftTasks);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"syncModeFromElvenix\" : "), syncModeFromElvenix);
            global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"changedSteps\" : "), changedSteps);
        }
        protected override global::Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

    }
}
