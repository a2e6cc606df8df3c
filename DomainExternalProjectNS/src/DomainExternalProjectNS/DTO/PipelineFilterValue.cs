/*
 * Holds the criteria of a pipeline filter as one scalar DTO: strings, integer and enum
 * collections, and nested filter objects. It plugs into the DomainScalarDTO machinery through
 * three overrides. ToRawImpl writes each field into a raw form under its own DtoClassesIds
 * constant, and FillFromRawImpl reads the same constants back into the fields. AddFieldsToJSON
 * appends each field as a JSON name-value pair. Both raw methods call the base implementation
 * first, so inherited data is handled before this class's fields. The static DomainType pairs the
 * type and its name with a factory that builds an empty instance for filling.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Text;

namespace DomainExternalProjectNS.DTO
{
	public class PipelineFilterValue : DomainScalarDTO
	{
        /// <summary>Gets a <see cref="Evsalin.Domain.DomainType"/> used to describe objects of this type.</summary>
        public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(PipelineFilterValue), "PipelineFilterValue", () => new PipelineFilterValue(), -2);

        /// <summary>
        /// The spelling projectPiority also appears in the JSON key and the DtoClassesIds constant.
        /// Renaming the field alone leaves that key and that constant as they are.
        /// </summary>
        public PipelinePriorityFilter projectPiority;

		public string projectName;

		public string projectManager;

		public PipelineTagFilter projectTag;

		/// <summary>
		/// Uses the same filter type as projectPiority, so both criteria share one shape and differ
		/// only by their field id and JSON key.
		/// </summary>
		public PipelinePriorityFilter projectBusinessValue;

		public string itemName;

		/// <summary>
		/// dateRange, summaryLevel and color all use PipelineFilterIntegerItem, each under its own
		/// id.
		/// </summary>
		public PipelineFilterIntegerItem dateRange;

		public PipelineFilterIntegerItem summaryLevel;

		public DomainCollection<TaskStage> stage;

		public DomainCollection<InProgressStatus> status;

		public PipelineTagFilter tag;

		/// <summary>
		/// group and user are plain integer collections rather than nested filter objects, unlike
		/// the tag and attribute criteria.
		/// </summary>
		public DomainCollection<int> group;

		public DomainCollection<int> user;

		public PipelineFilterIntegerItem color;

		public PipelineSkillFilter skill;

		/// <summary>
		/// The filter has four tag criteria and four attribute criteria, each group sharing one
		/// type. Each field still needs its own id and key in all three methods.
		/// </summary>
		public PipelineTagFilter groupTag;

		public PipelineTagFilter resourceTag;

		public PipelineAttributeFilter attribute;

		public PipelineAttributeFilter projectAttribute;

		public PipelineAttributeFilter groupAttribute;

		public PipelineAttributeFilter resourceAttribute;

		public DomainCollection<ItemType> itemType;

        /// <summary>
        /// Needed by the DomainType factory lambda. It sets nothing, so every field keeps its
        /// type's default until assigned or filled from raw data.
        /// </summary>
        public PipelineFilterValue() : base()
		{
        }


        /// <summary>
        /// Writes the 22 fields after the base data, each under its own id. A new field must get a
        /// DtoClassesIds constant and matching lines here, in FillFromRawImpl and in
        /// AddFieldsToJSON, or it will not survive a round trip.
        /// </summary>
        protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.ToRawImpl(rawConvertor, raw);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectPiority, projectPiority);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectName, projectName);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectManager, projectManager);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectTag, projectTag);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectBusinessValue, projectBusinessValue);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_itemName, itemName);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_dateRange, dateRange);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_summaryLevel, summaryLevel);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_stage, stage);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_status, status);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_tag, tag);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_group, group);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_user, user);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_color, color);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_skill, skill);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_groupTag, groupTag);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_resourceTag, resourceTag);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_attribute, attribute);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectAttribute, projectAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_groupAttribute, groupAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_resourceAttribute, resourceAttribute);
            AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_itemType, itemType);
        }

        /// <summary>
        /// Mirrors ToRawImpl field by field with the same ids. Each GetField assigns its field
        /// through out, so every field of this class is overwritten by what the raw data yields.
        /// </summary>
        protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            base.FillFromRawImpl(rawConvertor, raw);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectPiority, out projectPiority);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectName, out projectName);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectManager, out projectManager);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectTag, out projectTag);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectBusinessValue, out projectBusinessValue);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_itemName, out itemName);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_dateRange, out dateRange);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_summaryLevel, out summaryLevel);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_stage, out stage);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_status, out status);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_tag, out tag);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_group, out group);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_user, out user);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_color, out color);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_skill, out skill);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_groupTag, out groupTag);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_resourceTag, out resourceTag);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_attribute, out attribute);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_projectAttribute, out projectAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_groupAttribute, out groupAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_resourceAttribute, out resourceAttribute);
            GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterValue_itemType, out itemType);
        }

        /// <summary>
        /// Every pair begins with ", ", so this fragment forms valid JSON only when appended after
        /// an already written member. For example, projectName set to A produces `, "projectName" :
        /// ` followed by whatever AppendJSONStringValue writes for A.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
        {
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectPiority\" : "), this.projectPiority);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectName\" : "), this.projectName);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectManager\" : "), this.projectManager);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectTag\" : "), this.projectTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectBusinessValue\" : "), this.projectBusinessValue);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"itemName\" : "), this.itemName);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"dateRange\" : "), this.dateRange);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"summaryLevel\" : "), this.summaryLevel);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), this.stage);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), this.status);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), this.tag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"group\" : "), this.group);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"user\" : "), this.user);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"color\" : "), this.color);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), this.skill);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupTag\" : "), this.groupTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourceTag\" : "), this.resourceTag);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), this.attribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectAttribute\" : "), this.projectAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupAttribute\" : "), this.groupAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourceAttribute\" : "), this.resourceAttribute);
            Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"itemType\" : "), this.itemType);
        }

        /// <summary>
        /// Returns the static descriptor, so every instance reports the same DomainType.
        /// </summary>
        protected override Evsalin.Domain.DomainType GetDomainType()
        {
            return DomainType;
        }
    }
}
