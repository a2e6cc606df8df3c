/*
 * Declares serializable data objects for filters, value holders and API responses, all built on
 * one pattern over a base class. Each class keeps a static DomainType that holds its name and a
 * factory lambda, and GetDomainType returns that object. ToRawImpl and FillFromRawImpl let the
 * base handle its own fields first, then write or read this class's fields through the convertor,
 * keyed by constants from DtoClassesIds. AddFieldsToJSON appends the same fields as comma-prefixed
 * JSON entries. Classes with no fields of their own only delegate to the base and differ from it
 * by their registered type.
 */
using System.Text;

using Evsalin.Domain;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;

using DomainDTO;

namespace DomainExternalResourcePoolNS.DTO
{
	/// <summary>
	/// Pairs a list of tag strings with an operator enum; how the operator applies to the tags is
	/// not decided in this class.
	/// </summary>
	public class GroupTaskListTagFilter : GroupTaskListFilterBase
	{
		/// <summary>
		/// The factory lambda builds an empty instance through the public parameterless
		/// constructor, and the name string is kept identical to the class name, so renaming one
		/// without the other makes them disagree.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListTagFilter), "GroupTaskListTagFilter", () => new GroupTaskListTagFilter(), -2);
		
		/// <summary>
		/// Replaced outright on read, because FillFromRawImpl assigns it through an out argument; a
		/// collection set before that call is not merged with the stored one.
		/// </summary>
		public DomainCollection<string> tags;
		public GroupTaskListFilterOperator op;
		public GroupTaskListTagFilter() : base() { }
		/// <summary>
		/// Inherited fields are written first, then tags and op; every Add call here needs a
		/// matching Get call in FillFromRawImpl with the same id, or the written value is never
		/// read back.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// The convertor keys fields by their id number. Reusing an
			// id that another field uses would mix up their values on read.
			AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_tags, tags);
			// Enums go through AddEnumField rather than AddField, so the read side must likewise
			// use GetEnumField with the same enum type.
			AddEnumField<TRaw, GroupTaskListFilterOperator>(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_op, op);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Calling the base first fills the inherited fields before this class's own, in the
			// same order that ToRawImpl wrote them.
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_tags, out tags);
			GetEnumField<TRaw, GroupTaskListFilterOperator>(rawConvertor, raw, DtoClassesIds.GroupTaskListTagFilter_op, out op);
		}
		/// <summary>
		/// Each entry is prefixed with a comma and space, so these keys are appended after what the
		/// builder already holds; the key literals are hard-coded, so renaming a C# field does not
		/// rename its JSON key.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append(@"""tags"" : "), tags);
			Utils.AppendJSONStringValue<GroupTaskListFilterOperator>(_str_.Append(", ").Append(@"""op"" : "), op);
		}
		/// <summary>
		/// Returns this exact class's static instance, so code holding a base-class reference still
		/// learns the concrete type.
		/// </summary>
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Adds no fields; it differs from BaseAPIResponse only by its own registered DomainType and
	/// name.
	/// </summary>
	public class HideExternalResourceResponse : BaseAPIResponse
	{
		/// <summary>
		/// The new modifier hides a member named DomainType inherited from BaseAPIResponse; code
		/// that reads the field through the base type sees the base's value, while GetDomainType
		/// below returns this one.
		/// </summary>
		public new static readonly DomainType DomainType = new DomainType(typeof(HideExternalResourceResponse), "HideExternalResourceResponse", () => new HideExternalResourceResponse(), -2);
		public HideExternalResourceResponse() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			// Only delegates to the base; a field added to this class needs an Add call here and a
			// matching Get call in FillFromRawImpl.
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}
		/// <summary>
		/// Empty because the class has no fields, so nothing is appended for this type.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Wraps a single int as a ValueHolder, so it can sit where a ValueHolder is expected, such as
	/// the values map of PropertiesValueHolder.
	/// </summary>
	public class IntegerValueHolder : ValueHolder
	{
		public static readonly DomainType DomainType = new DomainType(typeof(IntegerValueHolder), "IntegerValueHolder", () => new IntegerValueHolder(), -2);
		
		public int value;
		public IntegerValueHolder() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// Only TRaw is given as a type argument, so the compiler picks the AddField overload
			// from the int value's type; the collection fields elsewhere name their type
			// explicitly.
			AddField<TRaw>(rawConvertor, raw, DtoClassesIds.IntegerValueHolder_value, value);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw>(rawConvertor, raw, DtoClassesIds.IntegerValueHolder_value, out value);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// For value 42 this appends the comma, the "value" key and then 42 as
			// AppendJSONStringValue formats an int.
			Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append(@"""value"" : "), value);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// The only response class in this file with a field of its own: a double progress value
	/// written after the base response fields.
	/// </summary>
	public class IntermediateAPIResponse : BaseAPIResponse
	{
		public new static readonly DomainType DomainType = new DomainType(typeof(IntermediateAPIResponse), "IntermediateAPIResponse", () => new IntermediateAPIResponse(), -2);
		
		/// <summary>
		/// No range is checked here; any double assigned, including negative values or NaN, is
		/// written and read back as it stands.
		/// </summary>
		public double progress;
		public IntermediateAPIResponse() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// Uses the id reserved for this class's progress field; reusing another class's
			// constant would tie the two fields together.
			AddField<TRaw>(rawConvertor, raw, DtoClassesIds.IntermediateAPIResponse_progress, progress);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw>(rawConvertor, raw, DtoClassesIds.IntermediateAPIResponse_progress, out progress);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Passed through the double overload, so number formatting is decided by
			// AppendJSONStringValue rather than by this class.
			Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append(@"""progress"" : "), progress);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Carries no fields of its own; only its registered type sets it apart from the base response.
	/// </summary>
	public class LinkExternalGroupsByNameResponse : BaseAPIResponse
	{
		/// <summary>
		/// Hides the inherited DomainType, so the value seen depends on whether the field is
		/// reached through this type or through BaseAPIResponse.
		/// </summary>
		public new static readonly DomainType DomainType = new DomainType(typeof(LinkExternalGroupsByNameResponse), "LinkExternalGroupsByNameResponse", () => new LinkExternalGroupsByNameResponse(), -2);
		public LinkExternalGroupsByNameResponse() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Same shape as the other field-less responses: serialization and JSON are left entirely to
	/// BaseAPIResponse.
	/// </summary>
	public class LinkExternalResourceResponse : BaseAPIResponse
	{
		public new static readonly DomainType DomainType = new DomainType(typeof(LinkExternalResourceResponse), "LinkExternalResourceResponse", () => new LinkExternalResourceResponse(), -2);
		public LinkExternalResourceResponse() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Another response without fields; adding one means touching ToRawImpl, FillFromRawImpl and
	/// AddFieldsToJSON together.
	/// </summary>
	public class LinkExternalResourcesByEmailResponse : BaseAPIResponse
	{
		public new static readonly DomainType DomainType = new DomainType(typeof(LinkExternalResourcesByEmailResponse), "LinkExternalResourcesByEmailResponse", () => new LinkExternalResourcesByEmailResponse(), -2);
		public LinkExternalResourcesByEmailResponse() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Field-less response whose identity comes only from its DomainType entry and name.
	/// </summary>
	public class LinkExternalResourcesResponse : BaseAPIResponse
	{
		public new static readonly DomainType DomainType = new DomainType(typeof(LinkExternalResourcesResponse), "LinkExternalResourcesResponse", () => new LinkExternalResourcesResponse(), -2);
		public LinkExternalResourcesResponse() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Same shape as IntegerValueHolder but with a 64-bit value, so a number such as 3000000000,
	/// above int.MaxValue, keeps its size.
	/// </summary>
	public class LongValueHolder : ValueHolder
	{
		public static readonly DomainType DomainType = new DomainType(typeof(LongValueHolder), "LongValueHolder", () => new LongValueHolder(), -2);
		
		public long value;
		public LongValueHolder() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// Has its own id constant rather than IntegerValueHolder's, even though both fields
			// are named value.
			AddField<TRaw>(rawConvertor, raw, DtoClassesIds.LongValueHolder_value, value);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw>(rawConvertor, raw, DtoClassesIds.LongValueHolder_value, out value);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<long>(_str_.Append(", ").Append(@"""value"" : "), value);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Holds a list of attribute items and reuses PipelineTagFilterOperator as its operator, the
	/// same enum type used by PipelineSkillFilter and PipelineTagFilter.
	/// </summary>
	public class PipelineAttributeFilter : PipelineFilterItem
	{
		public static readonly DomainType DomainType = new DomainType(typeof(PipelineAttributeFilter), "PipelineAttributeFilter", () => new PipelineAttributeFilter(), -2);
		
		public DomainCollection<PipelineAttributeFilterItem> attributes;
		public PipelineTagFilterOperator op;
		public PipelineAttributeFilter() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// Write and read name the same collection type argument; changing the element type on
			// only one side would make them disagree about the stored data.
			AddField<TRaw, DomainCollection<PipelineAttributeFilterItem>>(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_attributes, attributes);
			AddEnumField<TRaw, PipelineTagFilterOperator>(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_op, op);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw, DomainCollection<PipelineAttributeFilterItem>>(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_attributes, out attributes);
			// Read as an enum through GetEnumField, mirroring the AddEnumField call in ToRawImpl.
			GetEnumField<TRaw, PipelineTagFilterOperator>(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_op, out op);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<DomainCollection<PipelineAttributeFilterItem>>(_str_.Append(", ").Append(@"""attributes"" : "), attributes);
			Utils.AppendJSONStringValue<PipelineTagFilterOperator>(_str_.Append(", ").Append(@"""op"" : "), op);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Carries one int value as a pipeline filter item; unlike the other filter items in this file
	/// it has no operator field.
	/// </summary>
	public class PipelineFilterIntegerItem : PipelineFilterItem
	{
		public static readonly DomainType DomainType = new DomainType(typeof(PipelineFilterIntegerItem), "PipelineFilterIntegerItem", () => new PipelineFilterIntegerItem(), -2);
		
		public int value;
		public PipelineFilterIntegerItem() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// Only the int is written after the base fields, with the id reserved for this class.
			AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilterIntegerItem_value, value);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelineFilterIntegerItem_value, out value);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<int>(_str_.Append(", ").Append(@"""value"" : "), value);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Pairs a double priority with a condition enum; how the condition compares against the
	/// priority is not decided in this class.
	/// </summary>
	public class PipelinePriorityFilter : PipelineFilterItem
	{
		public static readonly DomainType DomainType = new DomainType(typeof(PipelinePriorityFilter), "PipelinePriorityFilter", () => new PipelinePriorityFilter(), -2);
		
		public double priority;
		public PipelinePriorityFilterCondition condition;
		public PipelinePriorityFilter() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_priority, priority);
			// The condition is stored through the enum path while the priority goes through the
			// plain AddField call above.
			AddEnumField<TRaw, PipelinePriorityFilterCondition>(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_condition, condition);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw>(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_priority, out priority);
			GetEnumField<TRaw, PipelinePriorityFilterCondition>(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_condition, out condition);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Priority is appended first and condition second, the same order as in ToRawImpl.
			Utils.AppendJSONStringValue<double>(_str_.Append(", ").Append(@"""priority"" : "), priority);
			Utils.AppendJSONStringValue<PipelinePriorityFilterCondition>(_str_.Append(", ").Append(@"""condition"" : "), condition);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Holds a list of skill items joined under a PipelineTagFilterOperator, matching the shape of
	/// PipelineAttributeFilter with a different item type.
	/// </summary>
	public class PipelineSkillFilter : PipelineFilterItem
	{
		public static readonly DomainType DomainType = new DomainType(typeof(PipelineSkillFilter), "PipelineSkillFilter", () => new PipelineSkillFilter(), -2);
		
		public DomainCollection<PipelineSkillFilterItem> skills;
		public PipelineTagFilterOperator op;
		public PipelineSkillFilter() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// Uses ids specific to this class, so its skills and op stay separate from the
			// attribute and tag filters even though they share an operator type.
			AddField<TRaw, DomainCollection<PipelineSkillFilterItem>>(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_skills, skills);
			AddEnumField<TRaw, PipelineTagFilterOperator>(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_op, op);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw, DomainCollection<PipelineSkillFilterItem>>(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_skills, out skills);
			GetEnumField<TRaw, PipelineTagFilterOperator>(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_op, out op);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<DomainCollection<PipelineSkillFilterItem>>(_str_.Append(", ").Append(@"""skills"" : "), skills);
			Utils.AppendJSONStringValue<PipelineTagFilterOperator>(_str_.Append(", ").Append(@"""op"" : "), op);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Same fields as GroupTaskListTagFilter but with PipelineTagFilterOperator and its own ids, so
	/// either class can change without affecting the other.
	/// </summary>
	public class PipelineTagFilter : PipelineFilterItem
	{
		public static readonly DomainType DomainType = new DomainType(typeof(PipelineTagFilter), "PipelineTagFilter", () => new PipelineTagFilter(), -2);
		
		public DomainCollection<string> tags;
		public PipelineTagFilterOperator op;
		public PipelineTagFilter() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_tags, tags);
			AddEnumField<TRaw, PipelineTagFilterOperator>(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_op, op);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			// Assigned through an out argument, so the collection read from raw replaces any
			// earlier value of tags.
			GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_tags, out tags);
			GetEnumField<TRaw, PipelineTagFilterOperator>(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_op, out op);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append(@"""tags"" : "), tags);
			Utils.AppendJSONStringValue<PipelineTagFilterOperator>(_str_.Append(", ").Append(@"""op"" : "), op);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Maps names to ValueHolder objects; because this class is itself a ValueHolder, an entry can
	/// be another PropertiesValueHolder, so a map holding a "size" IntegerValueHolder and a "meta"
	/// PropertiesValueHolder nests one level deeper.
	/// </summary>
	public class PropertiesValueHolder : ValueHolder
	{
		public static readonly DomainType DomainType = new DomainType(typeof(PropertiesValueHolder), "PropertiesValueHolder", () => new PropertiesValueHolder(), -2);
		
		public DomainMap<string, ValueHolder> values;
		public PropertiesValueHolder() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// The map's value type is the base ValueHolder, so each entry's concrete subclass has
			// to come back from the stored data on read; write and read use the same DomainMap
			// type argument.
			AddField<TRaw, DomainMap<string, ValueHolder>>(rawConvertor, raw, DtoClassesIds.PropertiesValueHolder_values, values);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw, DomainMap<string, ValueHolder>>(rawConvertor, raw, DtoClassesIds.PropertiesValueHolder_values, out values);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Appends the whole map under one "values" key; nested holders are formatted by
			// AppendJSONStringValue, not by this method.
			Utils.AppendJSONStringValue<DomainMap<string, ValueHolder>>(_str_.Append(", ").Append(@"""values"" : "), values);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Field-less response; like the other responses here it only forwards serialization to
	/// BaseAPIResponse.
	/// </summary>
	public class RemoveLinkFromExternalProjectResponse : BaseAPIResponse
	{
		public new static readonly DomainType DomainType = new DomainType(typeof(RemoveLinkFromExternalProjectResponse), "RemoveLinkFromExternalProjectResponse", () => new RemoveLinkFromExternalProjectResponse(), -2);
		public RemoveLinkFromExternalProjectResponse() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Holds a list of strings, unlike StringValueHolder below, which holds a single string under a
	/// key named value.
	/// </summary>
	public class StringsValueHolder : ValueHolder
	{
		public static readonly DomainType DomainType = new DomainType(typeof(StringsValueHolder), "StringsValueHolder", () => new StringsValueHolder(), -2);
		
		public DomainCollection<string> values;
		public StringsValueHolder() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// The plural key name and its own id keep this list apart from the single-string
			// holder's field.
			AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.StringsValueHolder_values, values);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.StringsValueHolder_values, out values);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append(@"""values"" : "), values);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Wraps a single string as a ValueHolder; the string is passed to the convertor as it stands.
	/// </summary>
	public class StringValueHolder : ValueHolder
	{
		public static readonly DomainType DomainType = new DomainType(typeof(StringValueHolder), "StringValueHolder", () => new StringValueHolder(), -2);
		
		public string value;
		public StringValueHolder() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// As with the int and long holders, only TRaw is named, so the overload is chosen from
			// the string argument's type.
			AddField<TRaw>(rawConvertor, raw, DtoClassesIds.StringValueHolder_value, value);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField<TRaw>(rawConvertor, raw, DtoClassesIds.StringValueHolder_value, out value);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// No type argument here, unlike the other JSON calls in this file; the compiler infers
			// it or picks a non-generic overload from the string argument.
			Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""value"" : "), value);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
	
	/// <summary>
	/// Derives from TimesheetFilterElement rather than a pipeline or task-list base, and pairs a
	/// list of TimesheetAttribute values with a TimesheetFilterOperator.
	/// </summary>
	public class TimesheetAttributeFilter : TimesheetFilterElement
	{
		public static readonly DomainType DomainType = new DomainType(typeof(TimesheetAttributeFilter), "TimesheetAttributeFilter", () => new TimesheetAttributeFilter(), -2);
		
		public DomainCollection<TimesheetAttribute> attributes;
		public TimesheetFilterOperator op;
		public TimesheetAttributeFilter() : base() { }
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// The attribute list is written after the inherited fields, then the operator through
			// the enum path.
			AddField<TRaw, DomainCollection<TimesheetAttribute>>(rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_attributes, attributes);
			AddEnumField<TRaw, TimesheetFilterOperator>(rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_op, op);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			// Reads back in the same order and with the same ids and type arguments as ToRawImpl,
			// so a round trip restores both fields.
			GetField<TRaw, DomainCollection<TimesheetAttribute>>(rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_attributes, out attributes);
			GetEnumField<TRaw, TimesheetFilterOperator>(rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_op, out op);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			Utils.AppendJSONStringValue<DomainCollection<TimesheetAttribute>>(_str_.Append(", ").Append(@"""attributes"" : "), attributes);
			// The operator key is appended last, after the attribute list, matching the raw order.
			Utils.AppendJSONStringValue<TimesheetFilterOperator>(_str_.Append(", ").Append(@"""op"" : "), op);
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}


		
	}
}
