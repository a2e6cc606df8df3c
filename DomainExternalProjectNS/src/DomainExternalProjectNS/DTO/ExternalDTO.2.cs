/*
 * Defines a set of flat data carriers that can each write their public fields into a raw storage
 * record, read them back from one, and render them as JSON text. Every class follows the same
 * pattern. ToRawImpl lets the base class write first and then adds one keyed entry per field.
 * FillFromRawImpl runs the base read and then reads the same keys into the fields, and
 * AddFieldsToJSON appends one name/value pair per field. The keys come from DtoClassesIds, so a
 * field round-trips only while its write and its read use the same key, and each class publishes a
 * static DomainType whose factory builds an empty instance.
 */
using DomainDTO; 
using Evsalin.Domain.DTO; 
using Evsalin.Domain.Storage; 
using Evsalin.Domain.Object; 
using System; 
using System.Text; 


namespace DomainExternalProjectNS.DTO { 
	/// <summary>
	/// Pairs a single string with a collection of strings. The plain string goes through the
	/// one-type-parameter field helpers, while the collection goes through the two-type-parameter
	/// overload that names DomainCollection&lt;string&gt; as the value type.
	/// </summary>
	public class QueryWithReadingIssues : Evsalin.Domain.DTO.DomainScalarDTO {

    public string query;
    /// <summary>
    /// No null or empty check is made on this collection; whatever it holds, null included, is
    /// handed to the base helpers unchanged.
    /// </summary>
    public DomainCollection<string> issues;
    

		/// <summary>
		/// Writes this object's state into raw through rawConvertor. TRaw is only the convertor's
		/// record type, so the same code serves every convertor passed in, and this class never
		/// touches raw directly.
		/// </summary>
		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			// Runs the base class's write before this class's fields so its entries land in the
			// same raw record; dropping this call would leave out whatever the base writes.
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      // Each field is stored under its own DtoClassesIds key, and FillFromRawImpl must read with
      // that identical key or the value will not come back on a round trip.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.QueryWithReadingIssues_query, query);
			base.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.QueryWithReadingIssues_issues, issues);
		}
		/// <summary>
		/// Mirror of ToRawImpl: it reads the base part first, then fills each field through an out
		/// argument. Because out arguments must be assigned, every field listed here is overwritten
		/// on each fill.
		/// </summary>
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.QueryWithReadingIssues_query,out query);
			// No explicit type arguments are given here; the compiler infers TRaw and
			// DomainCollection<string> from the arguments, which picks the generic overload that
			// matches the one used for writing.
			base.GetField(rawConvertor, raw, DtoClassesIds.QueryWithReadingIssues_issues, out issues);
		}
		/// <summary>
		/// Each pair begins with ", " instead of ending with one, so the method never needs to know
		/// which field is last, and the text before the first pair comes from outside this method.
		/// For query "q" the output starts with , "query" : and the rendering of "q", followed by ,
		/// "issues" : and the rendering of the collection.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      _str_.Append(", ").Append("\"query\" : ").AppendJSONStringValue( query );
			_str_.Append(", ").Append("\"issues\" : ").AppendJSONStringValue<DomainCollection<string>>( issues );
		}

    /// <summary>
    /// Returns the shared static descriptor rather than building one, so every instance of this
    /// class reports the very same DomainType object.
    /// </summary>
    protected override Evsalin.Domain.DomainType GetDomainType() {
      return QueryWithReadingIssues.DomainType;
    }

    /// <summary>
    /// Initialised once, before the class is first used. The lambda yields a fresh, empty instance
    /// that FillFromRawImpl can then fill, so the class must keep a parameterless constructor;
    /// adding one with parameters also needs an explicit parameterless constructor or this line
    /// stops compiling.
    /// </summary>
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(QueryWithReadingIssues),"QueryWithReadingIssues",() => new QueryWithReadingIssues(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// Holds only a collection of ChangedStepId values. How each element is encoded is left
	/// entirely to the collection overloads of the base helpers.
	/// </summary>
	public class StepData : Evsalin.Domain.DTO.DomainScalarDTO {

    public DomainCollection<ChangedStepId> changedStepIds;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw, DomainCollection<ChangedStepId>>(rawConvertor, raw, DtoClassesIds.StepData_changedStepIds, changedStepIds);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField(rawConvertor, raw, DtoClassesIds.StepData_changedStepIds, out changedStepIds);
		}
		/// <summary>
		/// With a single field, the output is just , "changedStepIds" : followed by the
		/// collection's rendering.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      _str_.Append(", ").Append("\"changedStepIds\" : ").AppendJSONStringValue<DomainCollection<ChangedStepId>>( changedStepIds );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return StepData.DomainType;
    }

    /// <summary>
    /// The name string is a literal spelled like the class name, so renaming the class leaves this
    /// string unchanged unless it is edited too.
    /// </summary>
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(StepData),"StepData",() => new StepData(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// Carries two DateTime values, three doubles and one enum. The enum goes through AddEnumField
	/// and GetEnumField, while every other field uses the plain single-type-parameter helpers.
	/// </summary>
	public class StepPlanningDTO : Evsalin.Domain.DTO.DomainScalarDTO {

    public System.DateTime start;
    public System.DateTime end;
    public double delta;
    public double delay;
    public StepLevelingState state;
    public double predecessorDelay;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      // Adding a field here means one AddField in this method, one GetField with the same key in
      // FillFromRawImpl, one pair in AddFieldsToJSON and a matching key in DtoClassesIds; missing
      // any of these breaks the round trip or the JSON.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_start, start);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_end, end);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_delta, delta);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_delay, delay);
			// state is an enum, so it uses the enum helper, whose second type argument names
			// StepLevelingState explicitly.
			base.AddEnumField<TRaw,StepLevelingState>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_state, state);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_predecessorDelay, predecessorDelay);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_start,out start);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_end,out end);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_delta,out delta);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_delay,out delay);
			// GetEnumField infers StepLevelingState from the out argument, so changing the field's
			// type changes what is read without editing this line.
			base.GetEnumField(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_state,out state);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.StepPlanningDTO_predecessorDelay,out predecessorDelay);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      // The DateTime pairs use the overload without an explicit type argument, as string fields do
      // elsewhere in this file, while the doubles and the enum pass <T> explicitly.
      _str_.Append(", ").Append("\"start\" : ").AppendJSONStringValue( start );
			_str_.Append(", ").Append("\"end\" : ").AppendJSONStringValue( end );
			_str_.Append(", ").Append("\"delta\" : ").AppendJSONStringValue<double>( delta );
			_str_.Append(", ").Append("\"delay\" : ").AppendJSONStringValue<double>( delay );
			_str_.Append(", ").Append("\"state\" : ").AppendJSONStringValue<StepLevelingState>( state );
			_str_.Append(", ").Append("\"predecessorDelay\" : ").AppendJSONStringValue<double>( predecessorDelay );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return StepPlanningDTO.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(StepPlanningDTO),"StepPlanningDTO",() => new StepPlanningDTO(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// Wraps one string as a DomainScalarDTO. A null value is passed to the helpers unchanged,
	/// since this class adds no check.
	/// </summary>
	public class StringHolder : Evsalin.Domain.DTO.DomainScalarDTO {

    public string value;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.StringHolder_value, value);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.StringHolder_value,out value);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      // For value "x" the builder gains , "value" : followed by the rendering of "x".
      _str_.Append(", ").Append("\"value\" : ").AppendJSONStringValue( value );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return StringHolder.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(StringHolder),"StringHolder",() => new StringHolder(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// Same shape as StringHolder but holding a DomainCollection&lt;string&gt;. The field is also
	/// named value, yet it is stored under its own key, StringsHolder_value, not
	/// StringHolder_value.
	/// </summary>
	public class StringsHolder : Evsalin.Domain.DTO.DomainScalarDTO {

    public DomainCollection<string> value;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.StringsHolder_value, value);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField(rawConvertor, raw, DtoClassesIds.StringsHolder_value, out value);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      _str_.Append(", ").Append("\"value\" : ").AppendJSONStringValue<DomainCollection<string>>( value );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return StringsHolder.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(StringsHolder),"StringsHolder",() => new StringsHolder(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// Five int fields followed by five double fields, written, read and rendered in the same
	/// order. None of these values are computed or checked against each other in this class.
	/// </summary>
	public class SummaryBudgetDTO : Evsalin.Domain.DTO.DomainScalarDTO {

    public int id;
    public int teamId;
    public int groupId;
    /// <summary>
    /// Stored and rendered as a plain int; no bit of it is interpreted anywhere in this class.
    /// </summary>
    public int flags;
    public int linkedBudget;
    public double total;
    public double allocated;
    public double finishedWork;
    public double borrowed;
    public double shared;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      // The ints are written before the doubles, and FillFromRawImpl reads them in the same
      // sequence with the same keys.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_id, id);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_teamId, teamId);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_groupId, groupId);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_flags, flags);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_linkedBudget, linkedBudget);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_total, total);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_allocated, allocated);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_finishedWork, finishedWork);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_borrowed, borrowed);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_shared, shared);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_id,out id);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_teamId,out teamId);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_groupId,out groupId);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_flags,out flags);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_linkedBudget,out linkedBudget);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_total,out total);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_allocated,out allocated);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_finishedWork,out finishedWork);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_borrowed,out borrowed);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.SummaryBudgetDTO_shared,out shared);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      // Ints and doubles both pass an explicit type argument. For id 3 and total 10.5 the output
      // starts with , "id" : and the rendering of 3, and the "total" pair comes only after all
      // five int pairs.
      _str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue<int>( id );
			_str_.Append(", ").Append("\"teamId\" : ").AppendJSONStringValue<int>( teamId );
			_str_.Append(", ").Append("\"groupId\" : ").AppendJSONStringValue<int>( groupId );
			_str_.Append(", ").Append("\"flags\" : ").AppendJSONStringValue<int>( flags );
			_str_.Append(", ").Append("\"linkedBudget\" : ").AppendJSONStringValue<int>( linkedBudget );
			_str_.Append(", ").Append("\"total\" : ").AppendJSONStringValue<double>( total );
			_str_.Append(", ").Append("\"allocated\" : ").AppendJSONStringValue<double>( allocated );
			_str_.Append(", ").Append("\"finishedWork\" : ").AppendJSONStringValue<double>( finishedWork );
			_str_.Append(", ").Append("\"borrowed\" : ").AppendJSONStringValue<double>( borrowed );
			_str_.Append(", ").Append("\"shared\" : ").AppendJSONStringValue<double>( shared );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return SummaryBudgetDTO.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(SummaryBudgetDTO),"SummaryBudgetDTO",() => new SummaryBudgetDTO(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// A collection of strings plus one double. total is stored on its own and is not derived from
	/// teams anywhere in this class.
	/// </summary>
	public class TeamsInfo : Evsalin.Domain.DTO.DomainScalarDTO {

    public DomainCollection<string> teams;
    public double total;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.TeamsInfo_teams, teams);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TeamsInfo_total, total);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField(rawConvertor, raw, DtoClassesIds.TeamsInfo_teams, out teams);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TeamsInfo_total,out total);
		}
		/// <summary>
		/// For two team names and total 8, this appends , "teams" : with the collection's
		/// rendering, then , "total" : with the rendering of 8.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      _str_.Append(", ").Append("\"teams\" : ").AppendJSONStringValue<DomainCollection<string>>( teams );
			_str_.Append(", ").Append("\"total\" : ").AppendJSONStringValue<double>( total );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return TeamsInfo.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(TeamsInfo),"TeamsInfo",() => new TeamsInfo(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// An int id paired with an enum condition. The enum uses the enum-specific helpers both for
	/// writing and for reading.
	/// </summary>
	public class TimesheetAttribute : Evsalin.Domain.DTO.DomainScalarDTO {

    public int attributeId;
    public TimesheetAttributeCondition condition;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_attributeId, attributeId);
			base.AddEnumField<TRaw,TimesheetAttributeCondition>(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_condition, condition);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_attributeId,out attributeId);
			base.GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetAttribute_condition,out condition);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      _str_.Append(", ").Append("\"attributeId\" : ").AppendJSONStringValue<int>( attributeId );
			_str_.Append(", ").Append("\"condition\" : ").AppendJSONStringValue<TimesheetAttributeCondition>( condition );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return TimesheetAttribute.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(TimesheetAttribute),"TimesheetAttribute",() => new TimesheetAttribute(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// hasValue sits beside level and summaryLevel. All three are written, read and rendered every
	/// time, whatever hasValue holds, since nothing here branches on it.
	/// </summary>
	public class TimesheetExpandedLevel : Evsalin.Domain.DTO.DomainScalarDTO {

    public bool hasValue;
    public TimesheetNodeExpandLevel level;
    public int summaryLevel;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_hasValue, hasValue);
			// level is an enum, so it goes through AddEnumField with TimesheetNodeExpandLevel
			// named as the second type argument.
			base.AddEnumField<TRaw,TimesheetNodeExpandLevel>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_level, level);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_summaryLevel, summaryLevel);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_hasValue,out hasValue);
			base.GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_level,out level);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetExpandedLevel_summaryLevel,out summaryLevel);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      _str_.Append(", ").Append("\"hasValue\" : ").AppendJSONStringValue<bool>( hasValue );
			_str_.Append(", ").Append("\"level\" : ").AppendJSONStringValue<TimesheetNodeExpandLevel>( level );
			_str_.Append(", ").Append("\"summaryLevel\" : ").AppendJSONStringValue<int>( summaryLevel );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return TimesheetExpandedLevel.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(TimesheetExpandedLevel),"TimesheetExpandedLevel",() => new TimesheetExpandedLevel(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// Combines string ids and names, a nested TimesheetFilterValue, a collection of
	/// TimesheetFieldType, an int user id, two DateTime values and a layout id string.
	/// </summary>
	public class TimesheetFilter : Evsalin.Domain.DTO.DomainScalarDTO {

    public string id;
    public string name;
    public TimesheetFilterValue filter;
    public DomainCollection<TimesheetFieldType> shownFields;
    public int userId;
    public System.DateTime createdOn;
    public System.DateTime updatedOn;
    public string layoutConfigId;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_id, id);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_name, name);
			// filter is a whole DTO, handed to the generic overload as one value with
			// TimesheetFilterValue as its type rather than written field by field here.
			base.AddField<TRaw, TimesheetFilterValue>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_filter, filter);
			base.AddField<TRaw, DomainCollection<TimesheetFieldType>>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_shownFields, shownFields);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_userId, userId);
			// Both timestamps are stored exactly as assigned; this class neither sets nor updates
			// them.
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_createdOn, createdOn);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_updatedOn, updatedOn);
			base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_layoutConfigId, layoutConfigId);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_id,out id);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_name,out name);
			// filter and shownFields are read with inferred type arguments, taken from the out
			// arguments; the other fields here pass <TRaw> explicitly.
			base.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_filter, out filter);
			base.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilter_shownFields, out shownFields);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_userId,out userId);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_createdOn,out createdOn);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_updatedOn,out updatedOn);
			base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilter_layoutConfigId,out layoutConfigId);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      _str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue( id );
			_str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue( name );
			// The nested filter is rendered as one value through the generic overload, so what
			// appears after "filter" : depends on how AppendJSONStringValue handles
			// TimesheetFilterValue.
			_str_.Append(", ").Append("\"filter\" : ").AppendJSONStringValue<TimesheetFilterValue>( filter );
			_str_.Append(", ").Append("\"shownFields\" : ").AppendJSONStringValue<DomainCollection<TimesheetFieldType>>( shownFields );
			_str_.Append(", ").Append("\"userId\" : ").AppendJSONStringValue<int>( userId );
			_str_.Append(", ").Append("\"createdOn\" : ").AppendJSONStringValue( createdOn );
			_str_.Append(", ").Append("\"updatedOn\" : ").AppendJSONStringValue( updatedOn );
			_str_.Append(", ").Append("\"layoutConfigId\" : ").AppendJSONStringValue( layoutConfigId );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return TimesheetFilter.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(TimesheetFilter),"TimesheetFilter",() => new TimesheetFilter(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// Carries only a hasValue flag under its own key and its own DomainType.
	/// </summary>
	public class TimesheetFilterBase : Evsalin.Domain.DTO.DomainScalarDTO {

    public bool hasValue;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilterBase_hasValue, hasValue);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilterBase_hasValue,out hasValue);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      _str_.Append(", ").Append("\"hasValue\" : ").AppendJSONStringValue<bool>( hasValue );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return TimesheetFilterBase.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(TimesheetFilterBase),"TimesheetFilterBase",() => new TimesheetFilterBase(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// Has the same single field as TimesheetFilterBase, but separate raw keys and a separate
	/// DomainType name, so the two are distinct types to the storage layer.
	/// </summary>
	public class TimesheetFilterElement : Evsalin.Domain.DTO.DomainScalarDTO {

    public bool hasValue;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilterElement_hasValue, hasValue);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.TimesheetFilterElement_hasValue,out hasValue);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      _str_.Append(", ").Append("\"hasValue\" : ").AppendJSONStringValue<bool>( hasValue );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return TimesheetFilterElement.DomainType;
    }

    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(TimesheetFilterElement),"TimesheetFilterElement",() => new TimesheetFilterElement(), -2);

	}

}

namespace DomainExternalProjectNS.DTO { 

	

	

	


	/// <summary>
	/// Groups four filter parts and an expanded-level setting. project, step, resource and
	/// expandedLevel are passed as whole values through the generic helpers, while workLog goes
	/// through the enum helpers.
	/// </summary>
	public class TimesheetFilterValue : Evsalin.Domain.DTO.DomainScalarDTO {

    public TimesheetProjectFilter project;
    public TimesheetStepFilter step;
    public TimesheetResourceFilter resource;
    public TimesheetWorklogFilter workLog;
    public TimesheetExpandedLevel expandedLevel;
    

		protected override  void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			 
      base.AddField<TRaw, TimesheetProjectFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_project, project);
			base.AddField<TRaw, TimesheetStepFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_step, step);
			base.AddField<TRaw, TimesheetResourceFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_resource, resource);
			// workLog is written with AddEnumField, unlike the other four members, so
			// TimesheetWorklogFilter is an enum type.
			base.AddEnumField<TRaw,TimesheetWorklogFilter>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_workLog, workLog);
			base.AddField<TRaw, TimesheetExpandedLevel>(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_expandedLevel, expandedLevel);
		}
		protected override  void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 
      base.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_project, out project);
			base.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_step, out step);
			base.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_resource, out resource);
			base.GetEnumField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_workLog,out workLog);
			// expandedLevel is the TimesheetExpandedLevel class from this file, read as one value
			// through the generic overload with its type inferred.
			base.GetField(rawConvertor, raw, DtoClassesIds.TimesheetFilterValue_expandedLevel, out expandedLevel);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_) {
      // Each nested part becomes one pair. For example, the "project" pair is followed by "step",
      // "resource", "workLog" and "expandedLevel", in the same order the fields are written.
      _str_.Append(", ").Append("\"project\" : ").AppendJSONStringValue<TimesheetProjectFilter>( project );
			_str_.Append(", ").Append("\"step\" : ").AppendJSONStringValue<TimesheetStepFilter>( step );
			_str_.Append(", ").Append("\"resource\" : ").AppendJSONStringValue<TimesheetResourceFilter>( resource );
			_str_.Append(", ").Append("\"workLog\" : ").AppendJSONStringValue<TimesheetWorklogFilter>( workLog );
			_str_.Append(", ").Append("\"expandedLevel\" : ").AppendJSONStringValue<TimesheetExpandedLevel>( expandedLevel );
		}

    protected override Evsalin.Domain.DomainType GetDomainType() {
      return TimesheetFilterValue.DomainType;
    }

    /// <summary>
    /// Registered like the other classes, with a literal name string and a factory producing an
    /// empty TimesheetFilterValue for reading to fill.
    /// </summary>
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(TimesheetFilterValue),"TimesheetFilterValue",() => new TimesheetFilterValue(), -2);

	}

}
