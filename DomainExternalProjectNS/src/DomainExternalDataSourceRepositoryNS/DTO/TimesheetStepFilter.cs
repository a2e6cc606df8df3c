/*
 * Holds nine members for a TimesheetFilterBase subclass: a name, an includeEmpty flag, a
 * collection of TaskStage values, skill, tag and attribute sub-filters, collections of edited step
 * and task-assignment ids held as strings, and a bookingId. ToRawImpl writes the base fields and
 * then these nine members under their DtoClassesIds keys; FillFromRawImpl reads them in the same
 * order; AddFieldsToJSON lists them as comma-prefixed JSON pairs. No enum-specific calls appear
 * here, and the stage collection goes through plain AddField and GetField.
 */
using Evsalin.Domain.Object;
using DomainDTO;
using MigrationExternalDataSourceRepositoryNS.BLL;


namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TimesheetStepFilter : TimesheetFilterBase
    {

		public string                         name;
		/// <summary>
		/// A bool defaults to false, so a filter built with the constructor and not filled has
		/// includeEmpty off.
		/// </summary>
		public bool                           includeEmpty;
		public DomainCollection<TaskStage>    stage;
		public TimesheetSkillFilter           skill;
		public TimesheetTagFilter             tag;
		/// <summary>
		/// The edited step and task-assignment ids are string collections here, while
		/// TimesheetProjectFilter holds editedProjectIds as integers. Values must be supplied in
		/// the matching form.
		/// </summary>
		public DomainCollection<string>       editedStepIds;
		public DomainCollection<string>       editedTaskAssignmentIds;
		public string                         bookingId;
		public TimesheetAttributeFilter       attribute;
        
		/// <summary>
		/// Leaves every reference member null and includeEmpty false until they are set or filled
		/// from raw data.
		/// </summary>
		public TimesheetStepFilter()
        {
        }

        protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_name, this.name);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_includeEmpty, this.includeEmpty);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_stage, this.stage);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_skill, this.skill);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_tag, this.tag);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedStepIds, this.editedStepIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedTaskAssignmentIds, this.editedTaskAssignmentIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_bookingId, this.bookingId);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_attribute, this.attribute);
        }

        protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_name, out this.name);
            // includeEmpty comes back through an out bool, so a fill overwrites whatever value it
            // held before.
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_includeEmpty, out this.includeEmpty);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_stage, out this.stage);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_skill, out this.skill);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_tag, out this.tag);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedStepIds, out this.editedStepIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedTaskAssignmentIds, out this.editedTaskAssignmentIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_bookingId, out this.bookingId);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_attribute, out this.attribute);
        }

        protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"includeEmpty\" : "), this.includeEmpty);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), this.stage);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), this.skill);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), this.tag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"editedStepIds\" : "), this.editedStepIds);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"editedTaskAssignmentIds\" : "), this.editedTaskAssignmentIds);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), this.bookingId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), this.attribute);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }

		/// <summary>
		/// The static DomainType hides the base class's member through new, and GetDomainType
		/// returns it, so the step filter reports its own registration.
		/// </summary>
		public static readonly new Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DomainExternalDataSourceRepositoryNS.DTO.TimesheetStepFilter), "TimesheetStepFilter", delegate() { return new DomainExternalDataSourceRepositoryNS.DTO.TimesheetStepFilter(); }, -2);
    }
}
