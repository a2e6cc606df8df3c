// Generated file!
// Naming policy: use only alphanumerical chars, first letter should be AlphaChar

using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Common.Types;
using Evsalin.Domain.Storage;
using DomainDTO;

#pragma warning disable 1591
namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// Defines request, response and timesheet filter classes. Each class converts itself to and
	/// from a raw form through an IRawConvertor, and writes itself as a JSON fragment into a
	/// StringBuilder. ToRawImpl writes the inherited fields first and then this class's fields,
	/// each keyed by a class-specific DtoClassesIds constant. FillFromRawImpl reads the same keys
	/// back in the same order, and enum-typed fields use AddEnumField and GetEnumField instead of
	/// AddField and GetField. Each class keeps one static DomainType holding its type, name and a
	/// parameterless factory, and GetDomainType returns it. The project, resource and step filters
	/// nest tag, attribute and skill filters, and each of those pairs a collection with a
	/// TimesheetFilterOperator.
	/// </summary>
	public class SyncExternalProjectResponse : BaseAPIResponse
	{
		/// <summary>
		/// Keyed by SyncExternalProjectResponse_updates. SyncExternalProjectSyncedResponse has a
		/// field with the same name and type but keys it by its own constant, so the raw keys of
		/// the two classes differ.
		/// </summary>
		public ESMProjectStepsUpdate updates;
		public ESMFileInfo fileInfo;
		public SyncExternalProjectResponse() : base() {}
		/// <summary>
		/// The base call comes first, so the raw form holds the inherited fields before updates and
		/// fileInfo. FillFromRawImpl reads them in the same sequence.
		/// </summary>
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectResponse_updates, updates );
			AddField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectResponse_fileInfo, fileInfo );
		}
		/// <summary>
		/// Mirrors ToRawImpl field for field. A field added there but not read here would be
		/// written out, then left at its default after a round trip.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectResponse_updates, out updates );
			GetField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectResponse_fileInfo, out fileInfo );
		}
		/// <summary>
		/// Every pair is prefixed with ", ", so the fragment starts with a comma and only fits
		/// after text the caller has already appended. Adding it first inside an object would leave
		/// a leading comma.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"updates\" : " ), updates );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"fileInfo\" : " ), fileInfo );
		}
		/// <summary>
		/// Returns the shared static descriptor, not a new one, so every instance of the class
		/// reports the same DomainType object.
		/// </summary>
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		/// <summary>
		/// The factory lambda lets code that holds only the descriptor create an empty instance and
		/// then fill it from raw data. The -2 argument is passed unchanged here, as in every class
		/// in this file.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType( typeof( SyncExternalProjectResponse ), "SyncExternalProjectResponse", () => new SyncExternalProjectResponse(), -2 );
	}
	/// <summary>
	/// The only class here that derives from BaseAPIRequest. Its conversion methods follow the same
	/// pattern as the response classes.
	/// </summary>
	public class SyncExternalProjectSyncedRequest : BaseAPIRequest
	{
		/// <summary>
		/// Stored as given, so a null value is passed on unchanged to AddField and to
		/// AppendJSONStringValue. The class does no checking of its own.
		/// </summary>
		public string resourcepoolId;
		public ESMProjectsDataSource projectDataSource;
		public SyncExternalProjectSyncedRequest() : base() {}
		/// <summary>
		/// Both keys are SyncExternalProjectSyncedRequest_ constants. Renaming or adding a field
		/// therefore also needs a matching entry in DtoClassesIds.
		/// </summary>
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedRequest_resourcepoolId, resourcepoolId );
			AddField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedRequest_projectDataSource, projectDataSource );
		}
		/// <summary>
		/// Uses the same two keys as ToRawImpl, in the same order.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedRequest_resourcepoolId, out resourcepoolId );
			GetField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedRequest_projectDataSource, out projectDataSource );
		}
		/// <summary>
		/// The JSON names are literal strings with no link to the DtoClassesIds keys. Renaming a
		/// field means editing both places.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"resourcepoolId\" : " ), resourcepoolId );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"projectDataSource\" : " ), projectDataSource );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( SyncExternalProjectSyncedRequest ), "SyncExternalProjectSyncedRequest", () => new SyncExternalProjectSyncedRequest(), -2 );
	}
	/// <summary>
	/// Same two fields and types as SyncExternalProjectResponse, but a separate class with its own
	/// keys and its own DomainType name.
	/// </summary>
	public class SyncExternalProjectSyncedResponse : BaseAPIResponse
	{
		public ESMProjectStepsUpdate updates;
		public ESMFileInfo fileInfo;
		public SyncExternalProjectSyncedResponse() : base() {}
		/// <summary>
		/// Writes the same two fields as SyncExternalProjectResponse does, under this class's
		/// constants.
		/// </summary>
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedResponse_updates, updates );
			AddField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedResponse_fileInfo, fileInfo );
		}
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedResponse_updates, out updates );
			GetField( rawConvertor, raw, DtoClassesIds.SyncExternalProjectSyncedResponse_fileInfo, out fileInfo );
		}
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"updates\" : " ), updates );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"fileInfo\" : " ), fileInfo );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( SyncExternalProjectSyncedResponse ), "SyncExternalProjectSyncedResponse", () => new SyncExternalProjectSyncedResponse(), -2 );
	}
	/// <summary>
	/// Holds one ISMProjectStepsUpdate, while the two external responses above pair an
	/// ESMProjectStepsUpdate with an ESMFileInfo.
	/// </summary>
	public class SyncISMProjectResponse : BaseAPIResponse
	{
		public ISMProjectStepsUpdate projectUpdate;
		public SyncISMProjectResponse() : base() {}
		/// <summary>
		/// With a single field, the raw form is the base fields followed by projectUpdate alone.
		/// </summary>
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.SyncISMProjectResponse_projectUpdate, projectUpdate );
		}
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.SyncISMProjectResponse_projectUpdate, out projectUpdate );
		}
		/// <summary>
		/// Emits one comma-prefixed pair, so the whole fragment is ", \"projectUpdate\" : "
		/// followed by the value.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"projectUpdate\" : " ), projectUpdate );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( SyncISMProjectResponse ), "SyncISMProjectResponse", () => new SyncISMProjectResponse(), -2 );
	}
	/// <summary>
	/// Pairs a steps update with an updatedOn timestamp.
	/// </summary>
	public class SyncProjectAPIResponse : BaseAPIResponse
	{
		public ISMProjectStepsUpdate projectStepsUpdate;
		/// <summary>
		/// DateTime is a struct, so unlike the other fields in this file it can never be null.
		/// </summary>
		public DateTime updatedOn;
		public SyncProjectAPIResponse() : base() {}
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.SyncProjectAPIResponse_projectStepsUpdate, projectStepsUpdate );
			// updatedOn goes through plain AddField, not AddEnumField, because it is not an enum.
			AddField( rawConvertor, raw, DtoClassesIds.SyncProjectAPIResponse_updatedOn, updatedOn );
		}
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.SyncProjectAPIResponse_projectStepsUpdate, out projectStepsUpdate );
			GetField( rawConvertor, raw, DtoClassesIds.SyncProjectAPIResponse_updatedOn, out updatedOn );
		}
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"projectStepsUpdate\" : " ), projectStepsUpdate );
			 // The timestamp uses the same AppendJSONStringValue helper as the object fields, so
			 // its text form is whatever that helper produces for a DateTime.
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"updatedOn\" : " ), updatedOn );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( SyncProjectAPIResponse ), "SyncProjectAPIResponse", () => new SyncProjectAPIResponse(), -2 );
	}
	/// <summary>
	/// A filter element that pairs a set of attributes with an operator. TimesheetProjectFilter and
	/// TimesheetStepFilter embed it once, and TimesheetResourceFilter embeds it twice.
	/// </summary>
	public class TimesheetAttributeFilter : TimesheetFilterElement
	{
		public DomainCollection<TimesheetAttribute> attributes;
		/// <summary>
		/// Enum-typed, so it is converted with AddEnumField and GetEnumField rather than the plain
		/// field methods.
		/// </summary>
		public TimesheetFilterOperator op;
		public TimesheetAttributeFilter() : base() {}
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_attributes, attributes );
			// Attributes go in as an ordinary field and the operator through the enum-specific
			// call; FillFromRawImpl pairs them the same way.
			AddEnumField( rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_op, op );
		}
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_attributes, out attributes );
			GetEnumField( rawConvertor, raw, DtoClassesIds.TimesheetAttributeFilter_op, out op );
		}
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"attributes\" : " ), attributes );
			 // In JSON the enum goes through the same helper as every other field. Only the raw
			 // path treats enums differently.
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"op\" : " ), op );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( TimesheetAttributeFilter ), "TimesheetAttributeFilter", () => new TimesheetAttributeFilter(), -2 );
	}
	/// <summary>
	/// Project-level filter made of name and manager text, a status enum, nested tag and attribute
	/// filters, edited project ids and a booking id.
	/// </summary>
	public class TimesheetProjectFilter : TimesheetFilterBase
	{
		public string name;
		public string manager;
		public TimesheetProjectStatusFilter status;
		public TimesheetTagFilter tag;
		/// <summary>
		/// Project ids here are ints, while TimesheetStepFilter keeps its edited step and
		/// assignment ids as strings.
		/// </summary>
		public DomainCollection<int> editedProjectIds;
		public string bookingId;
		public TimesheetAttributeFilter attribute;
		public TimesheetProjectFilter() : base() {}
		/// <summary>
		/// Seven fields in declaration order. status is the only enum among them, so it is the only
		/// AddEnumField call.
		/// </summary>
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_name, name );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_manager, manager );
			AddEnumField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_status, status );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_tag, tag );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_editedProjectIds, editedProjectIds );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_bookingId, bookingId );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_attribute, attribute );
		}
		/// <summary>
		/// Reads the same seven keys in the same order as ToRawImpl. Nested filters such as tag and
		/// attribute are each filled as whole objects through GetField.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_name, out name );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_manager, out manager );
			GetEnumField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_status, out status );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_tag, out tag );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_editedProjectIds, out editedProjectIds );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_bookingId, out bookingId );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetProjectFilter_attribute, out attribute );
		}
		/// <summary>
		/// One comma-prefixed pair per field, seven in all, in the same order as the raw methods.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"name\" : " ), name );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"manager\" : " ), manager );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"status\" : " ), status );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"tag\" : " ), tag );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"editedProjectIds\" : " ), editedProjectIds );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"bookingId\" : " ), bookingId );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"attribute\" : " ), attribute );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( TimesheetProjectFilter ), "TimesheetProjectFilter", () => new TimesheetProjectFilter(), -2 );
	}
	/// <summary>
	/// Resource filter with separate user and group versions of the tag and attribute filters, plus
	/// lists of group, user and team ids.
	/// </summary>
	public class TimesheetResourceFilter : TimesheetFilterBase
	{
		public DomainCollection<int> groupIds;
		public DomainCollection<int> userIds;
		/// <summary>
		/// userTag and groupTag are independent TimesheetTagFilter objects, each with its own tags
		/// and operator.
		/// </summary>
		public TimesheetTagFilter userTag;
		public TimesheetTagFilter groupTag;
		public TimesheetAttributeFilter userAttribute;
		public TimesheetAttributeFilter groupAttribute;
		public DomainCollection<int> teamIds;
		public TimesheetResourceFilter() : base() {}
		/// <summary>
		/// No enum fields here, so every field uses AddField. Keys follow declaration order, with
		/// teamIds last.
		/// </summary>
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupIds, groupIds );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userIds, userIds );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userTag, userTag );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupTag, groupTag );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userAttribute, userAttribute );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupAttribute, groupAttribute );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_teamIds, teamIds );
		}
		/// <summary>
		/// Mirrors ToRawImpl key for key. A missing entry leaves the field to whatever GetField
		/// assigns.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupIds, out groupIds );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userIds, out userIds );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userTag, out userTag );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupTag, out groupTag );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_userAttribute, out userAttribute );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_groupAttribute, out groupAttribute );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetResourceFilter_teamIds, out teamIds );
		}
		/// <summary>
		/// Seven pairs. A null collection or nested filter is handed to AppendJSONStringValue
		/// unchanged.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"groupIds\" : " ), groupIds );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"userIds\" : " ), userIds );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"userTag\" : " ), userTag );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"groupTag\" : " ), groupTag );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"userAttribute\" : " ), userAttribute );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"groupAttribute\" : " ), groupAttribute );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"teamIds\" : " ), teamIds );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( TimesheetResourceFilter ), "TimesheetResourceFilter", () => new TimesheetResourceFilter(), -2 );
	}
	/// <summary>
	/// Same shape as the attribute and tag filters, holding a TimesheetSkill collection and an
	/// operator. TimesheetStepFilter holds it as its skill field.
	/// </summary>
	public class TimesheetSkillFilter : TimesheetFilterElement
	{
		public DomainCollection<TimesheetSkill> skills;
		public TimesheetFilterOperator op;
		public TimesheetSkillFilter() : base() {}
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_skills, skills );
			// The operator is the enum, so it alone uses AddEnumField.
			AddEnumField( rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_op, op );
		}
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_skills, out skills );
			GetEnumField( rawConvertor, raw, DtoClassesIds.TimesheetSkillFilter_op, out op );
		}
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"skills\" : " ), skills );
			 // Writes the skills and the operator as two comma-prefixed pairs.
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"op\" : " ), op );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( TimesheetSkillFilter ), "TimesheetSkillFilter", () => new TimesheetSkillFilter(), -2 );
	}
	/// <summary>
	/// Step-level filter and the largest class here, with nine fields: text, a flag, a stage list,
	/// nested skill, tag and attribute filters, edited ids and a booking id.
	/// </summary>
	public class TimesheetStepFilter : TimesheetFilterBase
	{
		public string name;
		/// <summary>
		/// A bool value field. Like updatedOn, it goes through plain AddField and GetField rather
		/// than the enum methods.
		/// </summary>
		public bool includeEmpty;
		/// <summary>
		/// A DomainCollection, so it uses AddField. In this file the enum methods are used only for
		/// fields whose own type is a single enum.
		/// </summary>
		public DomainCollection<TaskStage> stage;
		public TimesheetSkillFilter skill;
		public TimesheetTagFilter tag;
		/// <summary>
		/// Edited step ids and task assignment ids are kept as strings, unlike the int ids in the
		/// project and resource filters.
		/// </summary>
		public DomainCollection<string> editedStepIds;
		public DomainCollection<string> editedTaskAssignmentIds;
		public string bookingId;
		public TimesheetAttributeFilter attribute;
		public TimesheetStepFilter() : base() {}
		/// <summary>
		/// Nine AddField calls and no enum call. The order here must match FillFromRawImpl below.
		/// </summary>
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_name, name );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_includeEmpty, includeEmpty );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_stage, stage );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_skill, skill );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_tag, tag );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedStepIds, editedStepIds );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedTaskAssignmentIds, editedTaskAssignmentIds );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_bookingId, bookingId );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_attribute, attribute );
		}
		/// <summary>
		/// Reads the nine keys back in the order ToRawImpl wrote them.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_name, out name );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_includeEmpty, out includeEmpty );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_stage, out stage );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_skill, out skill );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_tag, out tag );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedStepIds, out editedStepIds );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_editedTaskAssignmentIds, out editedTaskAssignmentIds );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_bookingId, out bookingId );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetStepFilter_attribute, out attribute );
		}
		/// <summary>
		/// Writes nine pairs, including the bool flag, through the same helper.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"name\" : " ), name );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"includeEmpty\" : " ), includeEmpty );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"stage\" : " ), stage );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"skill\" : " ), skill );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"tag\" : " ), tag );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"editedStepIds\" : " ), editedStepIds );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"editedTaskAssignmentIds\" : " ), editedTaskAssignmentIds );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"bookingId\" : " ), bookingId );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"attribute\" : " ), attribute );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( TimesheetStepFilter ), "TimesheetStepFilter", () => new TimesheetStepFilter(), -2 );
	}
	/// <summary>
	/// Tag filter with string tags and an operator. It is used by the project and step filters and
	/// twice by the resource filter.
	/// </summary>
	public class TimesheetTagFilter : TimesheetFilterElement
	{
		public DomainCollection<string> tags;
		public TimesheetFilterOperator op;
		public TimesheetTagFilter() : base() {}
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.ToRawImpl( rawConvertor, raw );
			AddField( rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_tags, tags );
			// Same pattern as the other filter elements: the collection through AddField and the
			// operator through AddEnumField.
			AddEnumField( rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_op, op );
		}
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
			GetField( rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_tags, out tags );
			GetEnumField( rawConvertor, raw, DtoClassesIds.TimesheetTagFilter_op, out op );
		}
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"tags\" : " ), tags );
			 Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"op\" : " ), op );
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		public static readonly DomainType DomainType = new DomainType( typeof( TimesheetTagFilter ), "TimesheetTagFilter", () => new TimesheetTagFilter(), -2 );
	}
	/// <summary>
	/// A response with no fields of its own. Its raw conversion only calls the base methods.
	/// </summary>
	public class TryLinkSSOUsersRequestResponse : BaseAPIResponse
	{
		public TryLinkSSOUsersRequestResponse() : base() {}
		protected override void ToRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			// Nothing is added after the base fields, so the raw form holds only the inherited
			// content.
			base.ToRawImpl( rawConvertor, raw );
		}
		protected override void FillFromRawImpl<TRaw>( IRawConvertor<TRaw> rawConvertor, TRaw raw )
		{
			base.FillFromRawImpl( rawConvertor, raw );
		}
		/// <summary>
		/// Left empty, so this class adds no JSON pairs. Adding a field means writing matching
		/// lines in all three conversion methods.
		/// </summary>
		protected override void AddFieldsToJSON( StringBuilder _str_ )
		{
		}
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		/// <summary>
		/// Registered like the other classes, with a factory that returns an instance that has no
		/// fields to fill.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType( typeof( TryLinkSSOUsersRequestResponse ), "TryLinkSSOUsersRequestResponse", () => new TryLinkSSOUsersRequestResponse(), -2 );
	}
}
#pragma warning restore 1591
