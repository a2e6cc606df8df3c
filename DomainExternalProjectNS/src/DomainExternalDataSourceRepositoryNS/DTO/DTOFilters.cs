/*
 * Data-transfer classes for task-list filters, an integer value holder, a progress response and a
 * webhook notification, all moved through a shared raw format and rendered as JSON text. Each
 * class follows one pattern. ToRawImpl lets the base class write its fields first and then writes
 * its own under ids from DtoClassesIds. FillFromRawImpl reads the same ids back in the same order,
 * and AddFieldsToJSON appends a key and value per field. The filters nest: a step filter carries
 * skill, tag, attribute and phase filters, and a resource filter carries tag, attribute and
 * suggested-resource filters, each serialized through its own overrides, while every class
 * publishes a static DomainType with a factory for empty instances.
 */
using System.Text;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using Evsalin.DTO;
using Domain.Result;
using Domain.Schedule;
using Evsalin.Domain;
using Domain.Workflow;
using Domain.Reference;

namespace DomainExternalDataSourceRepositoryNS.DTO {
    /// <summary>
    /// Step criteria held as public fields. They keep their default values after construction until
    /// code sets them or FillFromRawImpl reads them from raw data. Nested filter objects are
    /// serialized through their own class's overrides.
    /// </summary>
    public class GroupTaskListStepFilter: GroupTaskListFilterBase {
	public string name;             
	/// <summary>
	/// Collection fields go through the two-type-argument AddField/GetField overloads, typed with
	/// the full DomainCollection so the element type is part of each call.
	/// </summary>
	public DomainCollection<TaskStage> stage;     
	public DomainCollection<InProgressStatus> status;    
	public GroupTaskListSkillFilter skill;           
	public GroupTaskListTagFilter tag;
	public GroupTaskListAttributeFilter attribute;
	public string bookingId;
	/// <summary>
	/// remainingWork, spentWork, totalWork and businessValue reuse GroupTaskListPriorityFilter, the
	/// same type the project filter uses for priority, so they share its nested layout.
	/// </summary>
	public GroupTaskListPriorityFilter remainingWork;
	public GroupTaskListPriorityFilter spentWork;
	public GroupTaskListPriorityFilter totalWork;
	public string milestone;
	public string customField1;
	public string customField2;
	public string customField3;
	public GroupTaskListPhaseFilter phases;
	public string parentPath;
	public string budgetName;
	public GroupTaskListIdsFilter budgetedResourceNames;
	public GroupTaskListPriorityFilter businessValue;      
	/// <summary>
	/// Parameterless constructor used by the DomainType factory below to create an empty instance
	/// before its fields are filled.
	/// </summary>
	public GroupTaskListStepFilter() {}

	/// <summary>
	/// Writes this filter into raw form: base fields first, then each own field under its
	/// DtoClassesIds id. Each field is tied to its id, so the id passed here must match the one
	/// read back in FillFromRawImpl. Pairing name with the stage id, for example, would restore the
	/// name into the wrong field.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		// The base call comes first so inherited fields are written before this class's; without
		// it they would be missing from the raw data.
		base.ToRawImpl<TRaw>(rawConvertor, raw);

		// Strings use the single-type-argument overload; nested filters and collections pass their
		// type as a second argument.
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_name, name);
		AddField<TRaw, DomainCollection<TaskStage>>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_stage, stage);
		AddField<TRaw, DomainCollection<InProgressStatus>>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_status, status);
		AddField<TRaw, GroupTaskListSkillFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_skill, skill);
		AddField<TRaw, GroupTaskListTagFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_tag, tag);
		AddField<TRaw, GroupTaskListAttributeFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_attribute, attribute);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_bookingId, bookingId);
		AddField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_remainingWork, remainingWork);
		AddField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_spentWork, spentWork);
		AddField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_totalWork, totalWork);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_milestone, milestone);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField1, customField1);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField2, customField2);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField3, customField3);
		AddField<TRaw, GroupTaskListPhaseFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_phases, phases);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_parentPath, parentPath);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_budgetName, budgetName);
		AddField<TRaw, GroupTaskListIdsFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_budgetedResourceNames, budgetedResourceNames);
		AddField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_businessValue, businessValue);

	}

	/// <summary>
	/// Rebuilds the filter from raw form, reading base fields first and then each own field through
	/// an out parameter under the id used when writing. The reads mirror ToRawImpl line for line,
	/// so a field added to one method must be added to the other with the same id or it is lost on
	/// a round trip.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		// Restores inherited state before this class's fields, matching the write order in
		// ToRawImpl.
		base.FillFromRawImpl<TRaw>(rawConvertor, raw);

		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_name, out name); 
		GetField<TRaw, DomainCollection<TaskStage>>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_stage, out stage); 
		GetField<TRaw, DomainCollection<InProgressStatus>>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_status, out status); 
		GetField<TRaw, GroupTaskListSkillFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_skill, out skill); 
		GetField<TRaw, GroupTaskListTagFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_tag, out tag); 
		GetField<TRaw, GroupTaskListAttributeFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_attribute, out attribute); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_bookingId, out bookingId); 
		GetField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_remainingWork, out remainingWork); 
		GetField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_spentWork, out spentWork); 
		GetField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_totalWork, out totalWork); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_milestone, out milestone); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField1, out customField1); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField2, out customField2); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_customField3, out customField3); 
		GetField<TRaw, GroupTaskListPhaseFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_phases, out phases); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_parentPath, out parentPath); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_budgetName, out budgetName); 
		GetField<TRaw, GroupTaskListIdsFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_budgetedResourceNames, out budgetedResourceNames); 
		GetField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListStepFilter_businessValue, out businessValue); 
	
	}

	/// <summary>
	/// Appends each field as a quoted key followed by its value. Every entry starts with ", ", so
	/// these pairs follow whatever the caller has already written into the builder. Append returns
	/// the same builder, so the separator, key and value land in that order.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_)
	{
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), stage);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), status);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), skill);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), tag);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), attribute);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remainingWork\" : "), remainingWork);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"spentWork\" : "), spentWork);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"totalWork\" : "), totalWork);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"milestone\" : "), milestone);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customField1\" : "), customField1);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customField2\" : "), customField2);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customField3\" : "), customField3);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phases\" : "), phases);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parentPath\" : "), parentPath);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetName\" : "), budgetName);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetedResourceNames\" : "), budgetedResourceNames);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessValue\" : "), businessValue);
	}

	/// <summary>
	/// Returns this class's static descriptor, so code holding a base-typed reference still gets
	/// the concrete type.
	/// </summary>
	protected override Evsalin.Domain.DomainType GetDomainType()
	{
		return DomainType;
	}
    /// <summary>
    /// Descriptor pairing the type with its name and a factory lambda that creates an empty
    /// instance; the final constant is passed through unchanged.
    /// </summary>
    public readonly static Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GroupTaskListStepFilter), "GroupTaskListStepFilter", () => { return new GroupTaskListStepFilter();}, -2);
    }

	/// <summary>
	/// Holds criteria named priority, name, manager, tag, attribute, ids and businessValue,
	/// following the same write, read and JSON pattern as the step filter.
	/// </summary>
	public class GroupTaskListProjectFilter: GroupTaskListFilterBase {
	public GroupTaskListPriorityFilter priority;
	public string name;
	public string manager;
	public GroupTaskListTagFilter tag;
	public GroupTaskListAttributeFilter attribute;
	/// <summary>
	/// A collection of integers, serialized through the collection-typed AddField/GetField
	/// overloads like the other collections here.
	/// </summary>
	public DomainCollection<int> ids;
	public GroupTaskListPriorityFilter businessValue;
	public GroupTaskListProjectFilter() {}

	/// <summary>
	/// Base fields are written before the seven own fields, each under a
	/// GroupTaskListProjectFilter_ id.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.ToRawImpl<TRaw>(rawConvertor, raw);

		AddField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_priority, priority);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_name, name);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_manager, manager);
		AddField<TRaw, GroupTaskListTagFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_tag, tag);
		AddField<TRaw, GroupTaskListAttributeFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_attribute, attribute);
		AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_ids, ids);
		AddField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_businessValue, businessValue);

	}

	/// <summary>
	/// Reads the same seven ids back in write order, after the base fields, so each value returns
	/// to the field it came from.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.FillFromRawImpl<TRaw>(rawConvertor, raw);

		GetField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_priority, out priority); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_name, out name); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_manager, out manager); 
		GetField<TRaw, GroupTaskListTagFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_tag, out tag); 
		GetField<TRaw, GroupTaskListAttributeFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_attribute, out attribute); 
		GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_ids, out ids); 
		GetField<TRaw, GroupTaskListPriorityFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_businessValue, out businessValue); 
	
	}

	/// <summary>
	/// The JSON keys are literal field names, separate from the raw ids. Renaming a key here
	/// changes the JSON output but not the raw form.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_)
	{
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"priority\" : "), priority);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"manager\" : "), manager);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), tag);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), attribute);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ids\" : "), ids);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessValue\" : "), businessValue);
	}

	protected override Evsalin.Domain.DomainType GetDomainType()
	{
		return DomainType;
	}
    public readonly static Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GroupTaskListProjectFilter), "GroupTaskListProjectFilter", () => { return new GroupTaskListProjectFilter();}, -2);
    }
	/// <summary>
	/// Tag criterion made of a collection of tag strings and an operator; the skill filter pairs a
	/// collection with GroupTaskListFilterOperator in the same way.
	/// </summary>
	public class GroupTaskListTagFilter: GroupTaskListFilterBase {
	public DomainCollection<string> tags;
	/// <summary>
	/// op is an enum, so it travels through AddEnumField and GetEnumField instead of the plain
	/// field methods; after construction it holds the enum's zero value.
	/// </summary>
	public GroupTaskListFilterOperator op;
	public GroupTaskListTagFilter() {}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.ToRawImpl<TRaw>(rawConvertor, raw);

		AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_tags, tags);
		// The operator is written after the tags under its own id, in the same order the reads
		// use.
		AddEnumField<TRaw, GroupTaskListFilterOperator>(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_op, op);

	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.FillFromRawImpl<TRaw>(rawConvertor, raw);

		GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_tags, out tags); 
		// Reads the operator back with the enum-specific getter, matching the AddEnumField call on
		// the write side.
		GetEnumField<TRaw, GroupTaskListFilterOperator>(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_op, out op); 
	
	}

	/// <summary>
	/// The operator goes through the same AppendJSONStringValue helper as the tag collection.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_)
	{
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
	}

	protected override Evsalin.Domain.DomainType GetDomainType()
	{
		return DomainType;
	}
    public readonly static Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GroupTaskListTagFilter), "GroupTaskListTagFilter", () => { return new GroupTaskListTagFilter();}, -2);
    }
	/// <summary>
	/// Resource criteria split into a user side and a group side, each with ids, a tag filter and
	/// an attribute filter, plus a suggested-resource filter. The two sides use the same filter
	/// types but separate ids, so neither overwrites the other in raw form.
	/// </summary>
	public class GroupTaskListResourceFilter: GroupTaskListFilterBase {
	public DomainCollection<int> userIds;
	public GroupTaskListTagFilter userTag;
	public GroupTaskListAttributeFilter userAttribute;
	/// <summary>
	/// groupIds mirrors userIds but is written under its own id,
	/// GroupTaskListResourceFilter_groupIds.
	/// </summary>
	public DomainCollection<int> groupIds;
	public GroupTaskListTagFilter groupTag;
	public GroupTaskListAttributeFilter groupAttribute;
	public GroupTaskListSuggestedResourceFilter suggestedResource;
	public GroupTaskListResourceFilter() {}

	/// <summary>
	/// Writes base fields, then the user fields, the group fields and the suggested-resource
	/// filter: seven own fields in all.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.ToRawImpl<TRaw>(rawConvertor, raw);

		AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userIds, userIds);
		AddField<TRaw, GroupTaskListTagFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userTag, userTag);
		AddField<TRaw, GroupTaskListAttributeFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userAttribute, userAttribute);
		AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupIds, groupIds);
		AddField<TRaw, GroupTaskListTagFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupTag, groupTag);
		AddField<TRaw, GroupTaskListAttributeFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupAttribute, groupAttribute);
		AddField<TRaw, GroupTaskListSuggestedResourceFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_suggestedResource, suggestedResource);

	}

	/// <summary>
	/// Reads the seven fields back under the same ids; each nested filter comes back as the type
	/// named in its GetField call.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.FillFromRawImpl<TRaw>(rawConvertor, raw);

		GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userIds, out userIds); 
		GetField<TRaw, GroupTaskListTagFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userTag, out userTag); 
		GetField<TRaw, GroupTaskListAttributeFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userAttribute, out userAttribute); 
		GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupIds, out groupIds); 
		GetField<TRaw, GroupTaskListTagFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupTag, out groupTag); 
		GetField<TRaw, GroupTaskListAttributeFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupAttribute, out groupAttribute); 
		GetField<TRaw, GroupTaskListSuggestedResourceFilter>(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_suggestedResource, out suggestedResource); 
	
	}

	/// <summary>
	/// JSON keys follow the field names: user entries first, then group entries, then
	/// suggestedResource.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_)
	{
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userIds\" : "), userIds);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userTag\" : "), userTag);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userAttribute\" : "), userAttribute);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), groupIds);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupTag\" : "), groupTag);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupAttribute\" : "), groupAttribute);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"suggestedResource\" : "), suggestedResource);
	}

	protected override Evsalin.Domain.DomainType GetDomainType()
	{
		return DomainType;
	}
    public readonly static Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GroupTaskListResourceFilter), "GroupTaskListResourceFilter", () => { return new GroupTaskListResourceFilter();}, -2);
    }
	/// <summary>
	/// Skill criterion: a collection of GroupTaskListSkill items combined with an operator, laid
	/// out the same way as the tag filter.
	/// </summary>
	public class GroupTaskListSkillFilter: GroupTaskListFilterBase {
	public DomainCollection<GroupTaskListSkill> skills;
	public GroupTaskListFilterOperator op;
	public GroupTaskListSkillFilter() {}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.ToRawImpl<TRaw>(rawConvertor, raw);

		AddField<TRaw, DomainCollection<GroupTaskListSkill>>(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_skills, skills);
		// The operator is written with AddEnumField after the collection; the read side uses
		// GetEnumField with the same id.
		AddEnumField<TRaw, GroupTaskListFilterOperator>(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_op, op);

	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.FillFromRawImpl<TRaw>(rawConvertor, raw);

		GetField<TRaw, DomainCollection<GroupTaskListSkill>>(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_skills, out skills); 
		GetEnumField<TRaw, GroupTaskListFilterOperator>(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_op, out op); 
	
	}

	protected override void AddFieldsToJSON(StringBuilder _str_)
	{
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
	}

	protected override Evsalin.Domain.DomainType GetDomainType()
	{
		return DomainType;
	}
    public readonly static Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GroupTaskListSkillFilter), "GroupTaskListSkillFilter", () => { return new GroupTaskListSkillFilter();}, -2);
    }
	/// <summary>
	/// Suggested-resource criterion made of a string value and a SuggestedResourceFilterCondition
	/// enum.
	/// </summary>
	public class GroupTaskListSuggestedResourceFilter: GroupTaskListFilterBase {
	public string value;
	public SuggestedResourceFilterCondition condition;
	public GroupTaskListSuggestedResourceFilter() {}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.ToRawImpl<TRaw>(rawConvertor, raw);

		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_value, value);
		// condition is an enum and uses the enum-specific write, paired with GetEnumField in
		// FillFromRawImpl.
		AddEnumField<TRaw, SuggestedResourceFilterCondition>(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_condition, condition);

	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.FillFromRawImpl<TRaw>(rawConvertor, raw);

		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_value, out value); 
		// value is read as a plain string and condition through the enum getter, both after the
		// base fields.
		GetEnumField<TRaw, SuggestedResourceFilterCondition>(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_condition, out condition); 
	
	}

	protected override void AddFieldsToJSON(StringBuilder _str_)
	{
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"condition\" : "), condition);
	}

	protected override Evsalin.Domain.DomainType GetDomainType()
	{
		return DomainType;
	}
    public readonly static Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(GroupTaskListSuggestedResourceFilter), "GroupTaskListSuggestedResourceFilter", () => { return new GroupTaskListSuggestedResourceFilter();}, -2);
    }
	/// <summary>
	/// Wraps a single int as a ValueHolder so it can travel through the same raw and JSON paths as
	/// the other classes here.
	/// </summary>
	public class IntegerValueHolder: ValueHolder {
	/// <summary>
	/// Holds 0 after construction until set or filled from raw data.
	/// </summary>
	public int value;
	public IntegerValueHolder() {}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.ToRawImpl<TRaw>(rawConvertor, raw);

		// The int uses the single-type-argument overload, the same call shape as the strings in
		// the filters.
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.IntegerValueHolder_value, value);

	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.FillFromRawImpl<TRaw>(rawConvertor, raw);

		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.IntegerValueHolder_value, out value); 
	
	}

	protected override void AddFieldsToJSON(StringBuilder _str_)
	{
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
	}

	protected override Evsalin.Domain.DomainType GetDomainType()
	{
		return DomainType;
	}
    public readonly static Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(IntegerValueHolder), "IntegerValueHolder", () => { return new IntegerValueHolder();}, -2);
    }
	
	/// <summary>
	/// Extends BaseAPIResponse with one progress number; the inherited response fields are handled
	/// by the base calls in each method.
	/// </summary>
	public class IntermediateAPIResponse: BaseAPIResponse {
	/// <summary>
	/// A double that holds 0 after construction; the shown code places no range on it.
	/// </summary>
	public double progress;
	public IntermediateAPIResponse() {}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.ToRawImpl<TRaw>(rawConvertor, raw);

		// Written after the base response fields under IntermediateAPIResponse_progress.
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.IntermediateAPIResponse_progress, progress);

	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.FillFromRawImpl<TRaw>(rawConvertor, raw);

		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.IntermediateAPIResponse_progress, out progress); 
	
	}

	protected override void AddFieldsToJSON(StringBuilder _str_)
	{
		// Only progress is appended here; this method does not write the inherited fields.
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"progress\" : "), progress);
	}

	protected override Evsalin.Domain.DomainType GetDomainType()
	{
		return DomainType;
	}
    public readonly static Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(IntermediateAPIResponse), "IntermediateAPIResponse", () => { return new IntermediateAPIResponse();}, -2);
    }
	
	/// <summary>
	/// Extends BaseAPIRequest with two project ids, a query id and a body string.
	/// </summary>
	public class JiraWebHookNotification: BaseAPIRequest {
	public string externalProjectId;
	/// <summary>
	/// The internal project id is an int while the external one is a string. Both use
	/// AddField&lt;TRaw&gt;, with the overload chosen by argument type, and they default to 0 and
	/// null respectively.
	/// </summary>
	public int internalProjectId;
	public string queryId;
	/// <summary>
	/// Carried as a plain string; nothing in these methods parses or changes it.
	/// </summary>
	public string body;
	public JiraWebHookNotification() {}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.ToRawImpl<TRaw>(rawConvertor, raw);

		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.JiraWebHookNotification_externalProjectId, externalProjectId);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.JiraWebHookNotification_internalProjectId, internalProjectId);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.JiraWebHookNotification_queryId, queryId);
		AddField<TRaw>(rawConvertor, raw, DtoClassesIds.JiraWebHookNotification_body, body);

	}

	/// <summary>
	/// Reads base request fields, then the four own fields, in the same order and with the same ids
	/// as ToRawImpl.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
	{
		base.FillFromRawImpl<TRaw>(rawConvertor, raw);

		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.JiraWebHookNotification_externalProjectId, out externalProjectId); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.JiraWebHookNotification_internalProjectId, out internalProjectId); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.JiraWebHookNotification_queryId, out queryId); 
		GetField<TRaw>(rawConvertor, raw, DtoClassesIds.JiraWebHookNotification_body, out body); 
	
	}

	protected override void AddFieldsToJSON(StringBuilder _str_)
	{
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalProjectId\" : "), externalProjectId);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"internalProjectId\" : "), internalProjectId);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"queryId\" : "), queryId);
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"body\" : "), body);
	}

	protected override Evsalin.Domain.DomainType GetDomainType()
	{
		return DomainType;
	}
    /// <summary>
    /// Same descriptor pattern as the other classes, with a factory that creates an empty
    /// notification for FillFromRawImpl to populate.
    /// </summary>
    public readonly static Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(JiraWebHookNotification), "JiraWebHookNotification", () => { return new JiraWebHookNotification();}, -2);
    }
}
