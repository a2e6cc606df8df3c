/*
 * Holds the criteria of one pipeline filter in 22 fields: three strings for project name, project
 * manager and item name, and sub-filter DTOs for priority, tags, skill, attributes and integer
 * items. It also holds collections of stages, statuses, item types, group ids and user ids. The
 * same PipelinePriorityFilter, PipelineTagFilter, PipelineAttributeFilter and
 * PipelineFilterIntegerItem types are reused for different targets, and only the field a value
 * sits in says which target it applies to. ToRawImpl, FillFromRawImpl and AddFieldsToJSON walk the
 * fields in the same order, under one DtoClassesIds key or JSON name each.
 */
using System.Text;
using System.Linq;
using System.Runtime;
using Evsalin;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System.Dynamic;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class PipelineFilterValue: DomainScalarDTO
  {
    /// <summary>
    /// projectPiority and projectBusinessValue share the PipelinePriorityFilter type but are stored
    /// under separate keys, so setting one leaves the other untouched.
    /// </summary>
    public PipelinePriorityFilter projectPiority;
    public string projectName;
    public string projectManager;
    /// <summary>
    /// projectTag, tag, groupTag and resourceTag all use PipelineTagFilter; which target a tag
    /// filter applies to is given only by the field that holds it.
    /// </summary>
    public PipelineTagFilter projectTag;
    public PipelinePriorityFilter projectBusinessValue;
    public string itemName;
    /// <summary>
    /// dateRange, summaryLevel and color all use PipelineFilterIntegerItem; each is a separate
    /// instance and stays null until set or filled.
    /// </summary>
    public PipelineFilterIntegerItem dateRange;
    public PipelineFilterIntegerItem summaryLevel;
    /// <summary>
    /// stage, status and itemType are collections of TaskStage, InProgressStatus and ItemType
    /// values, and unlike the enum fields written with AddEnumField elsewhere, they go through
    /// plain AddField.
    /// </summary>
    public DomainCollection<TaskStage> stage;
    public DomainCollection<InProgressStatus> status;
    public PipelineTagFilter tag;
    /// <summary>
    /// group and user are plain int collections, so they hold ids rather than nested DTOs; a new
    /// instance leaves both null.
    /// </summary>
    public DomainCollection<int> group;
    public DomainCollection<int> user;
    public PipelineFilterIntegerItem color;
    public PipelineSkillFilter skill;
    public PipelineTagFilter groupTag;
    public PipelineTagFilter resourceTag;
    /// <summary>
    /// attribute, projectAttribute, groupAttribute and resourceAttribute share the
    /// PipelineAttributeFilter type and are serialized independently under their own keys.
    /// </summary>
    public PipelineAttributeFilter attribute;
    public PipelineAttributeFilter projectAttribute;
    public PipelineAttributeFilter groupAttribute;
    public PipelineAttributeFilter resourceAttribute;
    public DomainCollection<ItemType> itemType;
    public PipelineFilterValue()
    {
    }

    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Base fields come first, then all 22 criteria in declaration order; AddField is called for
      // every field whether or not it is set.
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

    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Each out call assigns its field, so a fill replaces every criterion on this instance,
      // including any set before the call.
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
	

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		    // JSON keys repeat the field names exactly, including projectPiority, so JSON
		    // consumers see those exact spellings.
		    DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectPiority\" : "), projectPiority);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectName\" : "), projectName);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectManager\" : "), projectManager);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectTag\" : "), projectTag);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectBusinessValue\" : "), projectBusinessValue);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"itemName\" : "), itemName);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"dateRange\" : "), dateRange);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"summaryLevel\" : "), summaryLevel);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), stage);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), status);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), tag);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"group\" : "), group);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"user\" : "), user);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"color\" : "), color);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), skill);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupTag\" : "), groupTag);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourceTag\" : "), resourceTag);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), attribute);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectAttribute\" : "), projectAttribute);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupAttribute\" : "), groupAttribute);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourceAttribute\" : "), resourceAttribute);
DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"itemType\" : "), itemType);
		}

		/// <summary>
		/// Returns the shared static descriptor, which is the same for every instance.
		/// </summary>
		protected override DomainType GetDomainType() { return DomainType; }

		/// <summary>
		/// Holds the type, its name string and a factory that returns a PipelineFilterValue with
		/// every criterion unset.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(PipelineFilterValue), "PipelineFilterValue", () => { return new PipelineFilterValue(); }, -2);
	}
}
