/*
 * Holds the criteria for filtering timesheet steps: name, a stage list, nested skill, tag and
 * attribute filters, a booking id, an includeEmpty flag, and lists of edited step and task
 * assignment ids. After the base class step, ToRawImpl and FillFromRawImpl handle the nine fields
 * in the same order, each under its own DtoClassesIds key. AddFieldsToJSON repeats them as JSON
 * entries. Unlike the project filter, the edited ids here are strings.
 */
namespace DomainExternalResourcePoolNS.DTO
{
    using Evsalin.Domain;
    using Evsalin.Domain.Object;
    using Evsalin.Domain.Storage;
    using DomainDTO;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;

    public class TimesheetStepFilter : TimesheetFilterBase
    {
        public static readonly DomainType DomainType = new DomainType(typeof(TimesheetStepFilter), "TimesheetStepFilter", () => new TimesheetStepFilter(), -2);
        public string name;
        /// <summary>
        /// A plain bool, so it is false on a new instance until it is set or filled.
        /// </summary>
        public bool includeEmpty;
        public DomainCollection<TaskStage> stage;
        /// <summary>
        /// A nested TimesheetSkillFilter, handed to AddField as a single field under one key.
        /// </summary>
        public TimesheetSkillFilter skill;
        public TimesheetTagFilter tag;
        /// <summary>
        /// Two string lists with separate keys; since both hold ids of the same type, only the key
        /// keeps them apart.
        /// </summary>
        public DomainCollection<string> editedStepIds;
        public DomainCollection<string> editedTaskAssignmentIds;
        public string bookingId;
        public TimesheetAttributeFilter attribute;

        public TimesheetStepFilter() { }

        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Base fields are written first, and no field is checked for null before AddField
            // receives it.
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_includeEmpty, includeEmpty);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_stage, stage);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_skill, skill);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_tag, tag);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedStepIds, editedStepIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedTaskAssignmentIds, editedTaskAssignmentIds);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_bookingId, bookingId);
            AddField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_attribute, attribute);
        }

        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            // Every out argument is assigned by GetField, so all nine fields are replaced,
            // includeEmpty among them.
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_includeEmpty, out includeEmpty);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_stage, out stage);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_skill, out skill);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_tag, out tag);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedStepIds, out editedStepIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedTaskAssignmentIds, out editedTaskAssignmentIds);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_bookingId, out bookingId);
            GetField(rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_attribute, out attribute);
        }

        /// <summary>
        /// Each entry starts with a comma and space so it follows what the builder already holds.
        /// includeEmpty goes to the same helper as the strings, passed as a bool.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"includeEmpty\" : "), includeEmpty);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), stage);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), skill);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), tag);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"editedStepIds\" : "), editedStepIds);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"editedTaskAssignmentIds\" : "), editedTaskAssignmentIds);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
            Utils. AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), attribute);
        }

        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
