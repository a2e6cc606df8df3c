/*
 * Defines eight filter DTOs, all derived from GroupTaskListFilterBase, that copy their public
 * fields into and out of a raw representation through an IRawConvertor and can write those fields
 * as a JSON fragment. Each class overrides the same four members. ToRawImpl and FillFromRawImpl
 * call the base class first and then handle their own fields, each keyed by a DtoClassesIds
 * constant. AddFieldsToJSON appends one key/value pair per field, and GetDomainType returns a
 * shared static descriptor. The project, resource and step filters hold other filter instances as
 * fields, so converting one of them also converts the filters nested inside it.
 */
using System.Text;
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;


namespace DomainExternalResourcePoolNS.DTO
{	
	//GroupTaskListIdsFilter
	public class GroupTaskListIdsFilter : GroupTaskListFilterBase
    {
		/// <summary>
		/// Integer ids that this filter matches against; they are stored in raw form under the
		/// GroupTaskListIdsFilter_ids key.
		/// </summary>
		public DomainCollection<int> ids;
		/// <summary>
		/// Operator paired with ids. As an enum it is moved with AddEnumField/GetEnumField, not the
		/// generic AddField/GetField path.
		/// </summary>
		public GroupTaskListFilterOperator op;
		
		/// <summary>
		/// Writes the base fields first, then ids and op. Each DtoClassesIds key here must be the
		/// same key FillFromRawImpl reads; otherwise the value is written but never restored, and
		/// the field comes back unset after a round trip.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_ids, ids);
			AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_op, op);
		}

		/// <summary>
		/// Mirrors ToRawImpl: the base fields first, then each field assigned through an out
		/// parameter. Every call therefore overwrites ids and op on this instance instead of
		/// merging with earlier values.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_ids, out ids);
			GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListIdsFilter_op, out op);
		}

		/// <summary>
		/// Each pair begins with ", ", so the output is valid JSON only when appended after a
		/// member already in the builder. For example, ids {1,2} with some op yields `, "ids" :
		/// &lt;ids&gt;, "op" : &lt;op&gt;`, with the value text produced by
		/// Utils.AppendJSONStringValue. The base fields are not written here.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ids\" : "), this.ids);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), this.op);
		}
		
		/// <summary>
		/// Returns the static descriptor, so every instance of this class reports the same
		/// DomainType object.
		/// </summary>
		protected override DomainType GetDomainType() => DomainType;
		/// <summary>
		/// The descriptor pairs the CLR type with its name string and a parameterless factory
		/// lambda that creates empty instances. The name string matches the class name, and every
		/// class in this file passes -2 as the last argument.
		/// </summary>
		public readonly static DomainType DomainType = new DomainType(typeof (GroupTaskListIdsFilter), "GroupTaskListIdsFilter", () => new GroupTaskListIdsFilter(), -2);
    }
    
	//GroupTaskListPhaseFilter
	public class GroupTaskListPhaseFilter : GroupTaskListFilterBase
    {
		/// <summary>
		/// Phase names used for matching; a string collection, unlike the integer ids in
		/// GroupTaskListIdsFilter.
		/// </summary>
		public DomainCollection<string> phases;
		/// <summary>
		/// Operator applied to phases; it uses the same enum type as the ids and skill filters.
		/// </summary>
		public GroupTaskListFilterOperator op;
		
		/// <summary>
		/// Same pattern as the ids filter: base fields first, then phases through AddField and op
		/// through AddEnumField, under keys that must match FillFromRawImpl.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_phases, phases);
			AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_op, op);
		}

		/// <summary>
		/// Reads the fields back in the same order and with the same keys ToRawImpl wrote them,
		/// overwriting phases and op.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_phases, out phases);
			GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPhaseFilter_op, out op);
		}

		/// <summary>
		/// Emits `, "phases" : ..., "op" : ...`. The leading comma means this fragment must follow
		/// earlier members in the builder.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phases\" : "), this.phases);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), this.op);
		}
		
		protected override DomainType GetDomainType() => DomainType;
		public readonly static DomainType DomainType = new DomainType(typeof (GroupTaskListPhaseFilter), "GroupTaskListPhaseFilter", () => new GroupTaskListPhaseFilter(), -2);
    }
    
	//GroupTaskListPriorityFilter
	public class GroupTaskListPriorityFilter : GroupTaskListFilterBase
    {
		/// <summary>
		/// Numeric threshold stored as a double. The project and step filters reuse this class for
		/// priority, businessValue and the three work amounts, so it serves as a general numeric
		/// comparison.
		/// </summary>
		public double value;
		/// <summary>
		/// Comparison applied to value, typed GroupTaskListPriorityFilterCondition and moved
		/// through the enum-specific raw path.
		/// </summary>
		public GroupTaskListPriorityFilterCondition condition;
		
		/// <summary>
		/// Writes the base fields, then value through the generic AddField overload and condition
		/// through AddEnumField.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_value, value);
			AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_condition, condition);
		}

		/// <summary>
		/// Restores value and condition through out parameters, using the same keys ToRawImpl used.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_value, out value);
			GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListPriorityFilter_condition, out condition);
		}

		/// <summary>
		/// Appends value and condition as two comma-prefixed pairs.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"condition\" : "), this.condition);
		}
		
		protected override DomainType GetDomainType() => DomainType;
		public readonly static DomainType DomainType = new DomainType(typeof (GroupTaskListPriorityFilter), "GroupTaskListPriorityFilter", () => new GroupTaskListPriorityFilter(), -2);
    }
    
	//GroupTaskListProjectFilter
	public class GroupTaskListProjectFilter : GroupTaskListFilterBase
    {
		/// <summary>
		/// Each nested filter field here is a complete filter object. When this class is converted,
		/// that object goes through its own ToRawImpl or FillFromRawImpl by way of
		/// AddField/GetField.
		/// </summary>
		public GroupTaskListPriorityFilter priority;
		/// <summary>
		/// Plain string criteria; only their raw keys and JSON names set name and manager apart.
		/// </summary>
		public string name;
		public string manager;
		public GroupTaskListTagFilter tag;
		public GroupTaskListAttributeFilter attribute;
		/// <summary>
		/// Bare id collection with no operator attached, unlike GroupTaskListIdsFilter, which pairs
		/// its ids with an op.
		/// </summary>
		public DomainCollection<int> ids;
		/// <summary>
		/// Same type as priority, but stored under its own DtoClassesIds key and JSON name.
		/// </summary>
		public GroupTaskListPriorityFilter businessValue;
		
		/// <summary>
		/// Seven fields, all through AddField, including the nested filters. To add a field, you
		/// must change this method, FillFromRawImpl and AddFieldsToJSON, and add a DtoClassesIds
		/// key.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_priority, priority);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_name, name);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_manager, manager);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_tag, tag);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_attribute, attribute);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_ids, ids);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_businessValue, businessValue);
		}

		/// <summary>
		/// The read order matches the write order in ToRawImpl. Each nested filter is replaced by
		/// the object GetField produces, not updated in place.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_priority, out priority);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_manager, out manager);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_tag, out tag);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_attribute, out attribute);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_ids, out ids);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListProjectFilter_businessValue, out businessValue);
		}

		/// <summary>
		/// The nested filters are passed to AppendJSONStringValue just like the strings and
		/// collections, so how they are rendered depends on that helper.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"priority\" : "), this.priority);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"manager\" : "), this.manager);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), this.tag);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), this.attribute);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ids\" : "), this.ids);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessValue\" : "), this.businessValue);
		}
		
		protected override DomainType GetDomainType() => DomainType;
		public readonly static DomainType DomainType = new DomainType(typeof (GroupTaskListProjectFilter), "GroupTaskListProjectFilter", () => new GroupTaskListProjectFilter(), -2);
    }
    
	//GroupTaskListResourceFilter
	public class GroupTaskListResourceFilter : GroupTaskListFilterBase
    {
		/// <summary>
		/// The user-side and group-side criteria mirror each other: an id list, a tag filter and an
		/// attribute filter for each side.
		/// </summary>
		public DomainCollection<int> userIds;
		public GroupTaskListTagFilter userTag;
		public GroupTaskListAttributeFilter userAttribute;
		public DomainCollection<int> groupIds;
		public GroupTaskListTagFilter groupTag;
		public GroupTaskListAttributeFilter groupAttribute;
		/// <summary>
		/// Nested filter of type GroupTaskListSuggestedResourceFilter, carrying its own string
		/// value and condition.
		/// </summary>
		public GroupTaskListSuggestedResourceFilter suggestedResource;
		
		/// <summary>
		/// Writes the user criteria, then the group criteria, then suggestedResource, each under
		/// its own GroupTaskListResourceFilter key.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userIds, userIds);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userTag, userTag);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userAttribute, userAttribute);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupIds, groupIds);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupTag, groupTag);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupAttribute, groupAttribute);
			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_suggestedResource, suggestedResource);
		}

		/// <summary>
		/// Restores the same seven fields in the same order, overwriting every field on this
		/// instance.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userIds, out userIds);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userTag, out userTag);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_userAttribute, out userAttribute);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupIds, out groupIds);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupTag, out groupTag);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_groupAttribute, out groupAttribute);
			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListResourceFilter_suggestedResource, out suggestedResource);
		}

		/// <summary>
		/// Appends all seven fields as comma-prefixed pairs, in the same order they are written to
		/// raw form.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userIds\" : "), this.userIds);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userTag\" : "), this.userTag);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userAttribute\" : "), this.userAttribute);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupIds\" : "), this.groupIds);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupTag\" : "), this.groupTag);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupAttribute\" : "), this.groupAttribute);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"suggestedResource\" : "), this.suggestedResource);
		}
		
		protected override DomainType GetDomainType() => DomainType;
		public readonly static DomainType DomainType = new DomainType(typeof (GroupTaskListResourceFilter), "GroupTaskListResourceFilter", () => new GroupTaskListResourceFilter(), -2);
    }
    
	//GroupTaskListSkillFilter
	public class GroupTaskListSkillFilter : GroupTaskListFilterBase
    {
		/// <summary>
		/// A collection of GroupTaskListSkill elements, not primitives; each element is handled by
		/// the generic AddField/GetField path.
		/// </summary>
		public DomainCollection<GroupTaskListSkill> skills;
		/// <summary>
		/// Operator applied across the skills list.
		/// </summary>
		public GroupTaskListFilterOperator op;
		
		/// <summary>
		/// Base fields first, then skills through AddField and op through AddEnumField.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_skills, skills);
			AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_op, op);
		}

		/// <summary>
		/// Reads skills and op back under the keys ToRawImpl used.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_skills, out skills);
			GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListSkillFilter_op, out op);
		}

		/// <summary>
		/// Emits skills and op as two comma-prefixed pairs.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), this.skills);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), this.op);
		}
		
		protected override DomainType GetDomainType() => DomainType;
		public readonly static DomainType DomainType = new DomainType(typeof (GroupTaskListSkillFilter), "GroupTaskListSkillFilter", () => new GroupTaskListSkillFilter(), -2);
    }
    
	//GroupTaskListStepFilter
	public class GroupTaskListStepFilter : GroupTaskListFilterBase
    {
		/// <summary>
		/// The largest filter: nineteen fields mixing plain strings, enum collections and nested
		/// filters.
		/// </summary>
		public string name;
		/// <summary>
		/// A collection of TaskStage values. Because it is a collection, it goes through AddField
		/// rather than AddEnumField.
		/// </summary>
		public DomainCollection<TaskStage> stage;
		/// <summary>
		/// A collection of InProgressStatus values, moved the same way as stage.
		/// </summary>
		public DomainCollection<InProgressStatus> status;
		public GroupTaskListSkillFilter skill;
		public GroupTaskListTagFilter tag;
		public GroupTaskListAttributeFilter attribute;
		public string bookingId;
		/// <summary>
		/// Three work-amount criteria, each a separate GroupTaskListPriorityFilter, so each carries
		/// its own value and condition.
		/// </summary>
		public GroupTaskListPriorityFilter remainingWork;
		public GroupTaskListPriorityFilter spentWork;
		public GroupTaskListPriorityFilter totalWork;
		public string milestone;
		/// <summary>
		/// Three custom-field criteria, told apart only by their keys and JSON names.
		/// </summary>
		public string customField1;
		public string customField2;
		public string customField3;
		/// <summary>
		/// Unlike the project filter's bare ids, phases is a full GroupTaskListPhaseFilter, so it
		/// carries its own operator.
		/// </summary>
		public GroupTaskListPhaseFilter phases;
		public string parentPath;
		public string budgetName;
		/// <summary>
		/// Typed GroupTaskListIdsFilter, so its content is an integer collection with an operator.
		/// </summary>
		public GroupTaskListIdsFilter budgetedResourceNames;
		public GroupTaskListPriorityFilter businessValue;
		
		/// <summary>
		/// Writes all nineteen fields in declaration order. FillFromRawImpl and AddFieldsToJSON
		/// repeat that order, which keeps the three methods easy to check against one another.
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
		/// Every field is reassigned from raw input, including each nested filter, so earlier
		/// values are not kept.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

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
		/// Nineteen comma-prefixed pairs; the JSON names equal the field names exactly, including
		/// customField1 to customField3.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), this.name);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"stage\" : "), this.stage);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"status\" : "), this.status);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skill\" : "), this.skill);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tag\" : "), this.tag);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attribute\" : "), this.attribute);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), this.bookingId);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"remainingWork\" : "), this.remainingWork);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"spentWork\" : "), this.spentWork);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"totalWork\" : "), this.totalWork);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"milestone\" : "), this.milestone);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customField1\" : "), this.customField1);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customField2\" : "), this.customField2);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"customField3\" : "), this.customField3);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phases\" : "), this.phases);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parentPath\" : "), this.parentPath);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetName\" : "), this.budgetName);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetedResourceNames\" : "), this.budgetedResourceNames);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessValue\" : "), this.businessValue);
		}
		
		protected override DomainType GetDomainType() => DomainType;
		public readonly static DomainType DomainType = new DomainType(typeof (GroupTaskListStepFilter), "GroupTaskListStepFilter", () => new GroupTaskListStepFilter(), -2);
    }
    
	//GroupTaskListSuggestedResourceFilter
	public class GroupTaskListSuggestedResourceFilter : GroupTaskListFilterBase
    {
		/// <summary>
		/// String criterion compared under condition; a string, unlike the double in
		/// GroupTaskListPriorityFilter.
		/// </summary>
		public string value;
		/// <summary>
		/// Comparison kind for value, typed SuggestedResourceFilterCondition, an enum distinct from
		/// GroupTaskListPriorityFilterCondition.
		/// </summary>
		public SuggestedResourceFilterCondition condition;
		
		/// <summary>
		/// Base fields first, then value through AddField and condition through AddEnumField.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);

			AddField(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_value, value);
			AddEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_condition, condition);
		}

		/// <summary>
		/// Restores value and condition with the keys written in ToRawImpl.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);

			GetField(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_value, out value);
			GetEnumField(rawConvertor, raw, DtoClassesIds.GroupTaskListSuggestedResourceFilter_condition, out condition);
		}

		/// <summary>
		/// Emits value and condition as two comma-prefixed pairs. When this filter sits inside a
		/// resource filter, it is reached through that filter's suggestedResource entry.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"condition\" : "), this.condition);
		}
		
		protected override DomainType GetDomainType() => DomainType;
		/// <summary>
		/// Shares the file's pattern: a type, a name string matching the class name, a
		/// parameterless factory, and -2.
		/// </summary>
		public readonly static DomainType DomainType = new DomainType(typeof (GroupTaskListSuggestedResourceFilter), "GroupTaskListSuggestedResourceFilter", () => new GroupTaskListSuggestedResourceFilter(), -2);
    }
}
