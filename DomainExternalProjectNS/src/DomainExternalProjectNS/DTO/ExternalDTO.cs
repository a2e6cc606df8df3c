/*
 * Defines data-transfer classes that all derive from DomainScalarDTO and follow one pattern. Each
 * class has a static DomainType that pairs the class with its name and a factory lambda. Each
 * class also has public fields for its data and three overrides that move those fields in and out.
 * ToRawImpl lets the base write first, then hands each field and its DtoClassesIds key to
 * AddField, or to the date or enum variant. FillFromRawImpl mirrors that order with GetField into
 * the same fields, and AddFieldsToJSON appends each field as a comma-prefixed JSON member. Some
 * classes nest others, such as GroupDTO holding GroupMembersAssignmentDTO items, so inner objects
 * go through the same AddField and GetField calls as plain values.
 */
using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using Evsalin.Domain.DTO;
using DomainDTO;
using DomainDTO.Query;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// Holds the flat data of one group. Every field below appears in all three conversion
	/// overrides, each time with a matching DtoClassesIds key and JSON name. A field added to the
	/// class but left out of one override is missing from that form, and a field written by
	/// ToRawImpl but not read by FillFromRawImpl will not come back after a round trip.
	/// </summary>
	public class GroupDTO: DomainScalarDTO
	{
        /// <summary>
        /// Static descriptor shared by every GroupDTO instance. The lambda returns a new object
        /// built by the empty constructor, and GetDomainType hands back this same descriptor rather
        /// than a new one.
        /// </summary>
        public static readonly DomainType DomainType = new DomainType(typeof(GroupDTO), "GroupDTO", () => new GroupDTO(), -2);

		/// <summary>
		/// Numeric fields start at zero, flags at false, and strings, collections and maps at null,
		/// because the constructor assigns nothing.
		/// </summary>
		public int id; // int
		public string name; // String
		/// <summary>
		/// Each element is a GroupMembersAssignmentDTO, so converting a group also hands those
		/// nested objects to AddField, GetField and the JSON helper.
		/// </summary>
		public DomainCollection< GroupMembersAssignmentDTO> members; 
		public Color color; // Color
		public bool isSuperGroup; // boolean
		/// <summary>
		/// Plain ints rather than nested GroupDTO objects, so only the numbers travel with this
		/// group.
		/// </summary>
		public DomainCollection< int> subGroups; 
		public double rate; // Real
		public double averageRate; // Real
		public bool isRateSpecified; // boolean
		public double riskFactor; // Real
		public double averageRiskFactor; // Real
		public bool isRiskFactorSpecified; // boolean
		public bool isMaterialGroup; // boolean
		public string materialName; // String
		public string materialShortName; // String
		public double materialRate; // Real
		public double materialCost; // Real
		public bool isUCLT; // boolean
		/// <summary>
		/// A collection of strings converted as one field under a single key, not one key per
		/// element.
		/// </summary>
		public DomainCollection< string> tags; 
		public int primaryGroupId; // int
		public string bookingId; // String
		public DomainCollection< int> attributeIds; 
		/// <summary>
		/// A map from int keys to ValueHolder values, also converted as a single field under one
		/// key.
		/// </summary>
		public DomainMap< int, ValueHolder> customFields; 
		public string customGroupId; // String

		/// <summary>
		/// Assigns nothing, so a fresh instance keeps the language defaults until FillFromRawImpl
		/// or a caller sets the fields.
		/// </summary>
		public GroupDTO() {
			// empty constructor
		}

		/// <summary>
		/// Writes this class's fields into raw after the base class has written its own. Each value
		/// is paired with its key from DtoClassesIds, and FillFromRawImpl reads it back with that
		/// same key. The generic TRaw lets one method serve any raw format the convertor supports.
		/// </summary>
		protected override void ToRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  // The base call comes first so inherited fields are written before the fields declared here,
	  // in the same order that FillFromRawImpl reads them.
	  base.ToRawImpl(rawConvertor, raw);
		
			// The key, not the C# field name, names the value inside raw, so renaming the field
			// here leaves the raw form unchanged.
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_id, this.id);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_name, this.name);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_members, this.members);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_color, this.color);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_isSuperGroup, this.isSuperGroup);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_subGroups, this.subGroups);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_rate, this.rate);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_averageRate, this.averageRate);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_isRateSpecified, this.isRateSpecified);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_riskFactor, this.riskFactor);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_averageRiskFactor, this.averageRiskFactor);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_isRiskFactorSpecified, this.isRiskFactorSpecified);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_isMaterialGroup, this.isMaterialGroup);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_materialName, this.materialName);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_materialShortName, this.materialShortName);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_materialRate, this.materialRate);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_materialCost, this.materialCost);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_isUCLT, this.isUCLT);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_tags, this.tags);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_primaryGroupId, this.primaryGroupId);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_bookingId, this.bookingId);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_attributeIds, this.attributeIds);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_customFields, this.customFields);
			AddField( rawConvertor, raw, DtoClassesIds.GroupDTO_customGroupId, this.customGroupId);
        }

        /// <summary>
        /// Mirror of ToRawImpl: reads each key back into the matching field through an out
        /// parameter, replacing whatever the instance held before, including any collection or map
        /// reference.
        /// </summary>
        protected override void FillFromRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  // The base class restores its inherited fields before this class fills its own, matching the
	  // write order.
	  base.FillFromRawImpl(rawConvertor, raw);
		
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_id, out this.id);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_name, out this.name);
			// The members collection is read back as a whole through the out parameter, so the
			// instance ends up holding whatever collection GetField produces for this key.
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_members, out this.members);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_color, out this.color);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_isSuperGroup, out this.isSuperGroup);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_subGroups, out this.subGroups);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_rate, out this.rate);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_averageRate, out this.averageRate);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_isRateSpecified, out this.isRateSpecified);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_riskFactor, out this.riskFactor);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_averageRiskFactor, out this.averageRiskFactor);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_isRiskFactorSpecified, out this.isRiskFactorSpecified);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_isMaterialGroup, out this.isMaterialGroup);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_materialName, out this.materialName);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_materialShortName, out this.materialShortName);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_materialRate, out this.materialRate);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_materialCost, out this.materialCost);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_isUCLT, out this.isUCLT);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_tags, out this.tags);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_primaryGroupId, out this.primaryGroupId);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_bookingId, out this.bookingId);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_attributeIds, out this.attributeIds);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_customFields, out this.customFields);
			GetField( rawConvertor, raw, DtoClassesIds.GroupDTO_customGroupId, out this.customGroupId);
        }

        /// <summary>
        /// Appends one JSON member per field, written as a comma, the quoted name, a colon, then
        /// the value formatted by Utils.AppendJSONStringValue. Every member begins with a comma, so
        /// this text is only well-formed after an earlier member in the same builder. No opening or
        /// closing brace is written here.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 // Append returns the same StringBuilder, so the prefix is written before the value.
			 // For id = 7 the builder gains , "id" : followed by whatever AppendJSONStringValue
			 // writes for 7.
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"id\" : "), this.id);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"name\" : "), this.name);
			 // Collections, maps and nested DTOs go through the same AppendJSONStringValue call as
			 // scalars, with the overload chosen by the field's static type.
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"members\" : "), this.members);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"color\" : "), this.color);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"isSuperGroup\" : "), this.isSuperGroup);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"subGroups\" : "), this.subGroups);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"rate\" : "), this.rate);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"averageRate\" : "), this.averageRate);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"isRateSpecified\" : "), this.isRateSpecified);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"riskFactor\" : "), this.riskFactor);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"averageRiskFactor\" : "), this.averageRiskFactor);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"isRiskFactorSpecified\" : "), this.isRiskFactorSpecified);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"isMaterialGroup\" : "), this.isMaterialGroup);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"materialName\" : "), this.materialName);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"materialShortName\" : "), this.materialShortName);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"materialRate\" : "), this.materialRate);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"materialCost\" : "), this.materialCost);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"isUCLT\" : "), this.isUCLT);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"tags\" : "), this.tags);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"primaryGroupId\" : "), this.primaryGroupId);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"bookingId\" : "), this.bookingId);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"attributeIds\" : "), this.attributeIds);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"customFields\" : "), this.customFields);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"customGroupId\" : "), this.customGroupId);
		}

        /// <summary>
        /// Returns the shared static descriptor, so every instance of this class reports the same
        /// DomainType object.
        /// </summary>
        protected override DomainType GetDomainType() {
            return DomainType;
        }
	}
}
namespace DomainExternalProjectNS.DTO
{

	/// <summary>
	/// One membership entry: a start date plus a collection of ints. GroupDTO.members holds a
	/// collection of these.
	/// </summary>
	public class GroupMembersAssignmentDTO: DomainScalarDTO
	{
        public static readonly DomainType DomainType = new DomainType(typeof(GroupMembersAssignmentDTO), "GroupMembersAssignmentDTO", () => new GroupMembersAssignmentDTO(), -2);

		/// <summary>
		/// Converted through the date-specific helpers below, unlike the DateTime fields of
		/// GroupTaskListFilter, which use the generic ones.
		/// </summary>
		public DateTime startDate; // DateOnly
		public DomainCollection< int> subUsers; 

		public GroupMembersAssignmentDTO() {
			// empty constructor
		}

		protected override void ToRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  // The base writes first here too, keeping the same write and read order as the other
	  // classes.
	  base.ToRawImpl(rawConvertor, raw);
		
			// Uses AddDateField rather than AddField, so FillFromRawImpl must use GetDateField for
			// the same key. Mixing the generic and date helpers for one key would write and read
			// the value along different paths.
			AddDateField( rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_startDate, this.startDate);
			AddField( rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_subUsers, this.subUsers);
        }

        protected override void FillFromRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.FillFromRawImpl(rawConvertor, raw);
		
			// Paired with AddDateField in ToRawImpl. A DateTime left unread keeps its default
			// value, DateTime.MinValue.
			GetDateField( rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_startDate, out this.startDate);
			GetField( rawConvertor, raw, DtoClassesIds.GroupMembersAssignmentDTO_subUsers, out this.subUsers);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 // The JSON path has no date-specific helper and passes startDate to the same
			 // AppendJSONStringValue call as any other value.
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"startDate\" : "), this.startDate);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"subUsers\" : "), this.subUsers);
		}

        protected override DomainType GetDomainType() {
            return DomainType;
        }
	}
}
namespace DomainExternalProjectNS.DTO
{

	/// <summary>
	/// Pairs an int attributeId with an AttributeCondition enum value. The enum goes through the
	/// enum-specific helpers in both directions.
	/// </summary>
	public class GroupTaskListAttribute: DomainScalarDTO
	{
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListAttribute), "GroupTaskListAttribute", () => new GroupTaskListAttribute(), -2);

		public int attributeId; // int
		/// <summary>
		/// Defaults to the enum's zero value until FillFromRawImpl or a caller sets it.
		/// </summary>
		public AttributeCondition condition; // AttributeCondition

		public GroupTaskListAttribute() {
			// empty constructor
		}

		protected override void ToRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.ToRawImpl(rawConvertor, raw);
		
			AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_attributeId, this.attributeId);
			// AddEnumField and the GetEnumField call in FillFromRawImpl must stay paired for this
			// key, just as the date helpers are.
			AddEnumField( rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_condition, this.condition);
        }

        protected override void FillFromRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.FillFromRawImpl(rawConvertor, raw);
		
			GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_attributeId, out this.attributeId);
			// Reads the enum back through out into condition, replacing its default.
			GetEnumField( rawConvertor, raw, DtoClassesIds.GroupTaskListAttribute_condition, out this.condition);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"attributeId\" : "), this.attributeId);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"condition\" : "), this.condition);
		}

        protected override DomainType GetDomainType() {
            return DomainType;
        }
	}
}
namespace DomainExternalProjectNS.DTO
{

	/// <summary>
	/// Holds a saved filter: a string id, a name, an int userId, two timestamps, a nested
	/// GroupTaskListFilterValue and a collection of TaskListColumn entries.
	/// </summary>
	public class GroupTaskListFilter: DomainScalarDTO
	{
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListFilter), "GroupTaskListFilter", () => new GroupTaskListFilter(), -2);

		/// <summary>
		/// A string, unlike the int id of GroupDTO, so the two ids are converted by different
		/// AddField overloads.
		/// </summary>
		public string id; // String
		public string name; // String
		public int userId; // int
		/// <summary>
		/// Both timestamps use the generic AddField and GetField, not the date helpers used for
		/// GroupMembersAssignmentDTO.startDate.
		/// </summary>
		public DateTime createdOn; // DateTime
		public DateTime updatedOn; // DateTime
		/// <summary>
		/// A nested DTO, null on a new instance, handed to AddField and GetField like a plain
		/// value.
		/// </summary>
		public GroupTaskListFilterValue filterValue; // GroupTaskListFilterValue
		public DomainCollection< TaskListColumn> shownFields; 

		public GroupTaskListFilter() {
			// empty constructor
		}

		/// <summary>
		/// Writes the base fields, then the seven fields of this class, each under its
		/// GroupTaskListFilter key.
		/// </summary>
		protected override void ToRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.ToRawImpl(rawConvertor, raw);
		
	    	AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_id, this.id);
	    	AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_name, this.name);
	    	AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_userId, this.userId);
	    	AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_createdOn, this.createdOn);
	    	AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_updatedOn, this.updatedOn);
	    	AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_filterValue, this.filterValue);
	    	AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_shownFields, this.shownFields);
	    }

		/// <summary>
		/// Reads the same seven keys back in the same order that ToRawImpl wrote them.
		/// </summary>
		protected override void FillFromRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.FillFromRawImpl(rawConvertor, raw);
		
	    	GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_id, out this.id);
	    	GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_name, out this.name);
	    	GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_userId, out this.userId);
	    	GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_createdOn, out this.createdOn);
	    	GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_updatedOn, out this.updatedOn);
	    	GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_filterValue, out this.filterValue);
	    	GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilter_shownFields, out this.shownFields);
	    }

        /// <summary>
        /// Writes the JSON in the same comma-prefixed form as the other classes. filterValue and
        /// shownFields are passed whole to AppendJSONStringValue.
        /// </summary>
        protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"id\" : "), this.id);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"name\" : "), this.name);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"userId\" : "), this.userId);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"createdOn\" : "), this.createdOn);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"updatedOn\" : "), this.updatedOn);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"filterValue\" : "), this.filterValue);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"shownFields\" : "), this.shownFields);
		}

        protected override DomainType GetDomainType() {
            return DomainType;
        }
	}
}
namespace DomainExternalProjectNS.DTO
{

	/// <summary>
	/// Carries a single bool, hasValue, through the same raw and JSON paths as the larger classes.
	/// </summary>
	public class GroupTaskListFilterBase: DomainScalarDTO
	{
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListFilterBase), "GroupTaskListFilterBase", () => new GroupTaskListFilterBase(), -2);

		/// <summary>
		/// Starts as false on a new instance and stays false if FillFromRawImpl is never called.
		/// </summary>
		public bool hasValue; // boolean

		public GroupTaskListFilterBase() {
			// empty constructor
		}

		protected override void ToRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.ToRawImpl(rawConvertor, raw);
		
			AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilterBase_hasValue, this.hasValue);
        }

        protected override void FillFromRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.FillFromRawImpl(rawConvertor, raw);
		
			GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilterBase_hasValue, out this.hasValue);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"hasValue\" : "), this.hasValue);
		}

        protected override DomainType GetDomainType() {
            return DomainType;
        }
	}
}
namespace DomainExternalProjectNS.DTO
{

	/// <summary>
	/// Groups three nested filter objects. Any of them is null on a new instance and stays null
	/// unless FillFromRawImpl or a caller sets it.
	/// </summary>
	public class GroupTaskListFilterValue: DomainScalarDTO
	{
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListFilterValue), "GroupTaskListFilterValue", () => new GroupTaskListFilterValue(), -2);

		public GroupTaskListProjectFilter project; // GroupTaskListProjectFilter
		public GroupTaskListStepFilter step; // GroupTaskListStepFilter
		public GroupTaskListResourceFilter resource; // GroupTaskListResourceFilter

		public GroupTaskListFilterValue() {
			// empty constructor
		}

		protected override void ToRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.ToRawImpl(rawConvertor, raw);
		
			// Each nested filter is handed to AddField under its own key, so the three can be
			// written and read back independently.
			AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_project, this.project);
			AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_step, this.step);
			AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_resource, this.resource);
        }

        protected override void FillFromRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.FillFromRawImpl(rawConvertor, raw);
		
			// Reads the three nested objects back by key, replacing the current references.
			GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_project, out this.project);
			GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_step, out this.step);
			GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListFilterValue_resource, out this.resource);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"project\" : "), this.project);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"step\" : "), this.step);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"resource\" : "), this.resource);
		}

        protected override DomainType GetDomainType() {
            return DomainType;
        }
	}
}
namespace DomainExternalProjectNS.DTO
{

	/// <summary>
	/// Three ints: skill, minLevel and maxLevel. They are stored and converted as given, with no
	/// relation between the two levels enforced here.
	/// </summary>
	public class GroupTaskListSkill: DomainScalarDTO
	{
        public static readonly DomainType DomainType = new DomainType(typeof(GroupTaskListSkill), "GroupTaskListSkill", () => new GroupTaskListSkill(), -2);

		public int skill; // int
		public int minLevel; // int
		public int maxLevel; // int

		public GroupTaskListSkill() {
			// empty constructor
		}

		/// <summary>
		/// Writes the base fields, then the three ints under their GroupTaskListSkill keys.
		/// </summary>
		protected override void ToRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.ToRawImpl(rawConvertor, raw);
		
			AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_skill, this.skill);
			AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_minLevel, this.minLevel);
			AddField( rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_maxLevel, this.maxLevel);
        }

        protected override void FillFromRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.FillFromRawImpl(rawConvertor, raw);
		
			GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_skill, out this.skill);
			GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_minLevel, out this.minLevel);
			GetField( rawConvertor, raw, DtoClassesIds.GroupTaskListSkill_maxLevel, out this.maxLevel);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"skill\" : "), this.skill);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"minLevel\" : "), this.minLevel);
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"maxLevel\" : "), this.maxLevel);
		}

        protected override DomainType GetDomainType() {
            return DomainType;
        }
	}
}
namespace DomainExternalProjectNS.DTO
{

	/// <summary>
	/// Wraps a single int in a DTO so a lone number can travel through the same raw and JSON paths
	/// as the other classes.
	/// </summary>
	public class IntegerHolder: DomainScalarDTO
	{
        public static readonly DomainType DomainType = new DomainType(typeof(IntegerHolder), "IntegerHolder", () => new IntegerHolder(), -2);

		/// <summary>
		/// Zero until set, which cannot be told apart from an explicit zero after conversion.
		/// </summary>
		public int value; // int

		public IntegerHolder() {
			// empty constructor
		}

		protected override void ToRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.ToRawImpl(rawConvertor, raw);
		
			AddField( rawConvertor, raw, DtoClassesIds.IntegerHolder_value, this.value);
        }

        protected override void FillFromRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.FillFromRawImpl(rawConvertor, raw);
		
			GetField( rawConvertor, raw, DtoClassesIds.IntegerHolder_value, out this.value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"value\" : "), this.value);
		}

        protected override DomainType GetDomainType() {
            return DomainType;
        }
	}
}
namespace DomainExternalProjectNS.DTO
{

	/// <summary>
	/// Wraps a collection of ints in a DTO. It differs from IntegerHolder only in the type of
	/// value, which selects a different AddField, GetField and JSON overload.
	/// </summary>
	public class IntegersHolder: DomainScalarDTO
	{
        public static readonly DomainType DomainType = new DomainType(typeof(IntegersHolder), "IntegersHolder", () => new IntegersHolder(), -2);

		/// <summary>
		/// Null on a new instance. FillFromRawImpl replaces it with whatever GetField produces for
		/// the IntegersHolder_value key.
		/// </summary>
		public DomainCollection< int>value; 

		public IntegersHolder() {
			// empty constructor
		}

		protected override void ToRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.ToRawImpl(rawConvertor, raw);
		
			// The whole collection is written as one field under one key, not as one entry per
			// element.
			AddField( rawConvertor, raw, DtoClassesIds.IntegersHolder_value, this.value);
        }

        protected override void FillFromRawImpl< TRaw>( IRawConvertor< TRaw> rawConvertor, TRaw raw)
		{
	  base.FillFromRawImpl(rawConvertor, raw);
		
			GetField( rawConvertor, raw, DtoClassesIds.IntegersHolder_value, out this.value);
        }

        protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 // Writes the collection as a single "value" member in the same comma-prefixed form as
			 // the other classes.
			 Utils.AppendJSONStringValue( _str_.Append(", ").Append("\"value\" : "), this.value);
		}

        protected override DomainType GetDomainType() {
            return DomainType;
        }
	}
}
