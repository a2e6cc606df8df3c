/*
 * Collects the criteria for filtering steps. Text fields cover name, bookingId, milestone, three
 * custom fields, parentPath and budgetName. Collections of TaskStage and InProgressStatus hold
 * stage and status. Nested sub-filters cover skill, tag, attribute, phases, budgeted resources and
 * four numeric measures. ToRawImpl and FillFromRawImpl call the base class first and then process
 * all nineteen fields in one fixed order, each under its own DtoClassesIds key, so the two lists
 * must stay in step. AddFieldsToJSON emits the same nineteen fields as JSON members named after
 * them.
 */
using System.Linq;
using System.Text;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Runtime.CompilerServices;

namespace DomainExternalProjectNS.DTO
{
    public class GroupTaskListStepFilter : GroupTaskListFilterBase
    {
        public string name;
        /// <summary>
        /// Collections of enum values rather than single enums, so they go through AddField and
        /// GetField instead of the enum helpers that the single-enum filters use.
        /// </summary>
        public DomainCollection<TaskStage> stage;
        public DomainCollection<InProgressStatus> status;
        public GroupTaskListSkillFilter skill;
        public GroupTaskListTagFilter tag;
        public GroupTaskListAttributeFilter attribute;
        /// <summary>
        /// A string, not a number, so it is passed to the converters and to JSON as text.
        /// </summary>
        public string bookingId;
        /// <summary>
        /// remainingWork, spentWork, totalWork and businessValue all use
        /// GroupTaskListPriorityFilter, and each holds its own double value and condition under a
        /// separate key.
        /// </summary>
        public GroupTaskListPriorityFilter remainingWork;
        public GroupTaskListPriorityFilter spentWork;
        public GroupTaskListPriorityFilter totalWork;
        public string milestone;
        /// <summary>
        /// customField1 to customField3 are each written, read and emitted under their own key.
        /// </summary>
        public string customField1;
        public string customField2;
        public string customField3;
        /// <summary>
        /// Nested GroupTaskListPhaseFilter, so the phase strings and their operator travel as one
        /// object under a single key.
        /// </summary>
        public GroupTaskListPhaseFilter phases;
        public string parentPath;
        public string budgetName;
        /// <summary>
        /// Typed as GroupTaskListIdsFilter, so it holds a collection of integer ids plus an
        /// operator rather than text.
        /// </summary>
        public GroupTaskListIdsFilter budgetedResourceNames;
        /// <summary>
        /// Comes last in every conversion; a new field should go at the same position in all three
        /// methods to keep them in declaration order.
        /// </summary>
        public GroupTaskListPriorityFilter businessValue;

        public GroupTaskListStepFilter()
        { }

        /// <summary>
        /// Writes the base fields first, then the nineteen fields of this class; FillFromRawImpl
        /// reads them back under these same keys.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl<TRaw>(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_name, name);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_stage, stage);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_status, status);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_skill, skill);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_tag, tag);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_attribute, attribute);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_bookingId, bookingId);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_remainingWork, remainingWork);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_spentWork, spentWork);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_totalWork, totalWork);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_milestone, milestone);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField1, customField1);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField2, customField2);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField3, customField3);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_phases, phases);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_parentPath, parentPath);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_budgetName, budgetName);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_budgetedResourceNames, budgetedResourceNames);
            AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_businessValue, businessValue);
        }

        /// <summary>
        /// Reads in the same order as ToRawImpl. Each out argument forces its field to be
        /// reassigned, so values from an earlier fill do not survive. Adding a field means adding a
        /// matching line here, in ToRawImpl and in AddFieldsToJSON.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl<TRaw>(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_name, out name);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_stage, out stage);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_status, out status);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_skill, out skill);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_tag, out tag);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_attribute, out attribute);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_bookingId, out bookingId);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_remainingWork, out remainingWork);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_spentWork, out spentWork);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_totalWork, out totalWork);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_milestone, out milestone);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField1, out customField1);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField2, out customField2);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField3, out customField3);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_phases, out phases);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_parentPath, out parentPath);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_budgetName, out budgetName);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_budgetedResourceNames, out budgetedResourceNames);
            GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_businessValue, out businessValue);
        }

        /// <summary>
        /// Each member is emitted as a comma, the quoted key and the value, so the output continues
        /// a JSON object that already has at least one member; keys follow the field names and
        /// declaration order.
        /// </summary>
        protected  override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), stage);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), status);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), skill);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), tag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), attribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remainingWork\" : "), remainingWork);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"spentWork\" : "), spentWork);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"totalWork\" : "), totalWork);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"milestone\" : "), milestone);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customField1\" : "), customField1);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customField2\" : "), customField2);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customField3\" : "), customField3);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phases\" : "), phases);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parentPath\" : "), parentPath);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetName\" : "), budgetName);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetedResourceNames\" : "), budgetedResourceNames);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessValue\" : "), businessValue);
        }

        protected override DomainType GetDomainType()
        {
            return DomainType;
        }

        /// <summary>
        /// Single static descriptor naming the type, with a factory that calls the parameterless
        /// constructor; GetDomainType returns it for every instance.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListStepFilter), "GroupTaskListStepFilter", () => new GroupTaskListStepFilter(), -2);
    }
}
