/*
 * Defines data carriers derived from DomainScalarDTO. Each one moves its values between object
 * fields, a raw form built through an IRawConvertor, and a JSON text view. Every class follows one
 * pattern: ToRawImpl lets the base write its part and then adds each own field under a
 * DtoClassesIds key, FillFromRawImpl reads the same keys back in the same order, and
 * AddFieldsToJSON appends each field as a quoted name and value. A static DomainType per class
 * pairs the CLR type with its name and a factory for empty instances, and GetDomainType hands that
 * shared descriptor to the base. Some carriers nest others: ColorScheme holds Color,
 * CalendarRepository holds CalendarDefinition, and BusinessElement holds BusinessElementStructure,
 * all inside maps or fields.
 */
using System;
using System.Text;
using System.Linq;
using System.Runtime.CompilerServices;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain;
using Evsalin.Domain.Storage;

namespace DomainExternalResourcePoolNS.DTO {
	/// <summary>
	/// Carries a project id and name, who added or removed it from a pipeline and when, a deletion
	/// date with who set it, and an update time. Each DateTime field is DateTime.MinValue until
	/// assigned.
	/// </summary>
	public class ArchiveProject : DomainScalarDTO {
		public int projectId;
		public string name;
		public System.DateTime addedToPipelineAt;
		public string addedToPipelineBy;
		public System.DateTime removedFromPipelineAt;
		public string removedFromPipelineBy;
		public System.DateTime deletionDate;
		public string setDeletionDateBy;
		public System.DateTime updatedOn;
		/// <summary>
		/// The base call comes first so inherited fields reach raw before these. Each value goes
		/// under its own DtoClassesIds constant, and FillFromRawImpl must use that same constant or
		/// the value will not round-trip.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_projectId, projectId);
				AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_name, name);
				AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineAt, addedToPipelineAt);
				AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineBy, addedToPipelineBy);
				AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineAt, removedFromPipelineAt);
				AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineBy, removedFromPipelineBy);
				// Only deletionDate goes through AddDateField, while the other DateTime fields use
				// plain AddField. FillFromRawImpl mirrors this with GetDateField, and the pair
				// must stay matched because this key is written on a different path from the rest.
				AddDateField(rawConvertor, raw, DtoClassesIds.ArchiveProject_deletionDate, deletionDate);
				AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_setDeletionDateBy, setDeletionDateBy);
				AddField(rawConvertor, raw, DtoClassesIds.ArchiveProject_updatedOn, updatedOn);
		}
		/// <summary>
		/// Reads each key back into its field. These are out parameters, so every call overwrites
		/// its field, and values set before the fill do not survive it.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_projectId, out projectId);
			GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineAt, out addedToPipelineAt);
			GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_addedToPipelineBy, out addedToPipelineBy);
			GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineAt, out removedFromPipelineAt);
			GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_removedFromPipelineBy, out removedFromPipelineBy);
			// Must match AddDateField in ToRawImpl. Reading this key with plain GetField would use
			// a different path from the one that wrote it.
			GetDateField(rawConvertor, raw, DtoClassesIds.ArchiveProject_deletionDate, out deletionDate);
			GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_setDeletionDateBy, out setDeletionDateBy);
			GetField(rawConvertor, raw, DtoClassesIds.ArchiveProject_updatedOn, out updatedOn);
		}
		/// <summary>
		/// Every entry starts with ", ", so this text always continues an object begun by earlier
		/// output and never opens one. deletionDate goes through the same AppendJSONStringValue
		/// call as the other dates, unlike the raw path.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineAt\" : "), addedToPipelineAt);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"addedToPipelineBy\" : "), addedToPipelineBy);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineAt\" : "), removedFromPipelineAt);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedFromPipelineBy\" : "), removedFromPipelineBy);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deletionDate\" : "), deletionDate);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"setDeletionDateBy\" : "), setDeletionDateBy);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
		}
		/// <summary>
		/// One descriptor is shared by all instances. It ties the CLR type to the name string and
		/// to a factory that builds an empty instance for FillFromRawImpl to populate. The name
		/// string must be kept in step by hand if the class is renamed.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(
			typeof(ArchiveProject), "ArchiveProject", 
			()=>new ArchiveProject(),
			-2					);
		/// <summary>
		/// Inside the class, the identifier DomainType names both the type and this static field.
		/// Here it returns the field, so every instance reports the same descriptor object.
		/// </summary>
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/// <summary>
	/// Base request data: two int ids, each defaulting to 0 when never set.
	/// </summary>
	public class BaseAPIRequest : DomainScalarDTO {
		/** The user who generated this request */
		public int sessionUserId;
		public int teamId;
		/// <summary>
		/// Writes the base part first, then sessionUserId and teamId under their own keys.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_sessionUserId, sessionUserId);
				AddField(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_teamId, teamId);
		}
		/// <summary>
		/// Reads both ids back in the order ToRawImpl wrote them.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_sessionUserId, out sessionUserId);
			GetField(rawConvertor, raw, DtoClassesIds.BaseAPIRequest_teamId, out teamId);
		}
		/// <summary>
		/// The JSON lists the two ids in the same order as the raw form.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"sessionUserId\" : "), sessionUserId);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teamId\" : "), teamId);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(BaseAPIRequest), "BaseAPIRequest", 
			()=>new BaseAPIRequest(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/// <summary>
	/// Carries only a collection of warning strings.
	/// </summary>
	public class BaseAPIResponse : DomainScalarDTO {
		/// <summary>
		/// This reference stays null until it is assigned or filled. AddField and
		/// AppendJSONStringValue receive whatever it holds, null included.
		/// </summary>
		public DomainCollection<string> warnings;
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.BaseAPIResponse_warnings, warnings);
		}
		/// <summary>
		/// The collection read here replaces the field as a whole, because it is an out parameter,
		/// rather than adding items to an existing collection.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.BaseAPIResponse_warnings, out warnings);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"warnings\" : "), warnings);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(BaseAPIResponse), "BaseAPIResponse", 
			()=>new BaseAPIResponse(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/// <summary>
	/// Bundles an id, a parent id and a name with a calendar, a pipeline and two maps of nested
	/// carriers.
	/// </summary>
	public class BusinessElement : DomainScalarDTO {
		public int id;
		public int parentId;
		public string name;
		/// <summary>
		/// calendar holds a full calendar of double values, while calendarId below holds an int id.
		/// Both are stored side by side, and nothing here keeps them consistent.
		/// </summary>
		public DomainCalendar<double> calendar;
		public Pipeline pipeline;
		/// <summary>
		/// Maps int keys to BusinessElementStructure entries. Each entry is itself a
		/// DomainScalarDTO with its own raw and JSON methods.
		/// </summary>
		public DomainMap<int, BusinessElementStructure> businessStructure;
		public int calendarId;
		/// <summary>
		/// Keyed by long, unlike businessStructure, which uses int keys. The key type must stay the
		/// same in the field, the write and the read.
		/// </summary>
		public DomainMap<long, LvlUsedConfigurations> usedLevelingConfigurationsRepository;
		/// <summary>
		/// Nested objects and maps are handed to AddField whole. How their contents are laid out is
		/// left to the convertor and to the nested types.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_id, id);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_parentId, parentId);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_name, name);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_calendar, calendar);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_pipeline, pipeline);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_businessStructure, businessStructure);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_calendarId, calendarId);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElement_usedLevelingConfigurationsRepository, usedLevelingConfigurationsRepository);
		}
		/// <summary>
		/// Reads key for key in the order ToRawImpl writes. Adding a field means adding a
		/// DtoClassesIds key and a line in each of the three methods.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_parentId, out parentId);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_calendar, out calendar);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_pipeline, out pipeline);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_businessStructure, out businessStructure);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_calendarId, out calendarId);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElement_usedLevelingConfigurationsRepository, out usedLevelingConfigurationsRepository);
		}
		/// <summary>
		/// Nested values go through the same AppendJSONStringValue call as the ints and the string.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parentId\" : "), parentId);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendar\" : "), calendar);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"pipeline\" : "), pipeline);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessStructure\" : "), businessStructure);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"usedLevelingConfigurationsRepository\" : "), usedLevelingConfigurationsRepository);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(BusinessElement), "BusinessElement", 
			()=>new BusinessElement(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/// <summary>
	/// A flat entry with its own id, a parent id, a name, an enum type and a calendar id.
	/// </summary>
	public class BusinessElementStructure : DomainScalarDTO {
		public int id;
		public string name;
		public int parentId;
		public BusinessElementType type;
		public int calendarId;
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_id, id);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_name, name);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_parentId, parentId);
				// type is an enum and goes through AddEnumField, while every other field here uses
				// plain AddField.
				AddEnumField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_type, type);
				AddField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_calendarId, calendarId);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_parentId, out parentId);
			// Must mirror AddEnumField in ToRawImpl so the enum is read back on the same path it
			// was written on.
			GetEnumField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_type, out type);
			GetField(rawConvertor, raw, DtoClassesIds.BusinessElementStructure_calendarId, out calendarId);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parentId\" : "), parentId);
			// In JSON the enum uses the same AppendJSONStringValue call as the other fields.
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"type\" : "), type);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(BusinessElementStructure), "BusinessElementStructure", 
			()=>new BusinessElementStructure(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/** A calendar that can be shared by multiple objects */
	public class CalendarDefinition : DomainScalarDTO {
		/// <summary>
		/// id, name and calendar describe the shared calendar. externalId and ppmId are plain
		/// strings carried unchanged.
		/// </summary>
		public int id;
		public string name;
		public DomainCalendar<double> calendar;
		public string externalId;
		public string ppmId;
		/// <summary>
		/// updatedOn uses plain AddField and GetField, not the date-specific pair that
		/// ArchiveProject uses for deletionDate.
		/// </summary>
		public System.DateTime updatedOn;
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_id, id);
				AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_name, name);
				AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_calendar, calendar);
				AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_externalId, externalId);
				AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_ppmId, ppmId);
				AddField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_updatedOn, updatedOn);
		}
		/// <summary>
		/// All six fields are replaced from raw, the nested calendar included.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_name, out name);
			GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_calendar, out calendar);
			GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_externalId, out externalId);
			GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_ppmId, out ppmId);
			GetField(rawConvertor, raw, DtoClassesIds.CalendarDefinition_updatedOn, out updatedOn);
		}
		/// <summary>
		/// Appends the six fields in the order of the raw form.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendar\" : "), calendar);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalId\" : "), externalId);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ppmId\" : "), ppmId);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"updatedOn\" : "), updatedOn);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(CalendarDefinition), "CalendarDefinition", 
			()=>new CalendarDefinition(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/**  The purpose of this repo is to save calendar definitions and use
	  *  them across business elements, levelings, and calculate effort steps
	  * */
	public class CalendarRepository : DomainScalarDTO {
		/// <summary>
		/// Maps int ids to CalendarDefinition entries. Each entry also holds its own id field, and
		/// nothing here checks that a key matches its entry's id.
		/// </summary>
		public DomainMap<int, CalendarDefinition> calendarDefinitions;
		/// <summary>
		/// An int kept as given; no meaning is assigned to its values in this class.
		/// </summary>
		public int useCalendarOption;
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.CalendarRepository_calendarDefinitions, calendarDefinitions);
				AddField(rawConvertor, raw, DtoClassesIds.CalendarRepository_useCalendarOption, useCalendarOption);
		}
		/// <summary>
		/// The map read here replaces the whole field, so entries present before the fill are
		/// dropped.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.CalendarRepository_calendarDefinitions, out calendarDefinitions);
			GetField(rawConvertor, raw, DtoClassesIds.CalendarRepository_useCalendarOption, out useCalendarOption);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarDefinitions\" : "), calendarDefinitions);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"useCalendarOption\" : "), useCalendarOption);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(CalendarRepository), "CalendarRepository", 
			()=>new CalendarRepository(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/// <summary>
	/// Holds a pair of double bounds.
	/// </summary>
	public class CapacityPercentageRange : DomainScalarDTO {
		public double min;
		public double max;
		/// <summary>
		/// min and max are copied as given. Nothing here checks that min does not exceed max, or
		/// that either bound lies within some range.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.CapacityPercentageRange_min, min);
				AddField(rawConvertor, raw, DtoClassesIds.CapacityPercentageRange_max, max);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.CapacityPercentageRange_min, out min);
			GetField(rawConvertor, raw, DtoClassesIds.CapacityPercentageRange_max, out max);
		}
		/// <summary>
		/// The doubles go to JSON through the same call as the ints and strings elsewhere.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"min\" : "), min);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"max\" : "), max);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(CapacityPercentageRange), "CapacityPercentageRange", 
			()=>new CapacityPercentageRange(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/// <summary>
	/// Pairs an int id with an int value.
	/// </summary>
	public class Color : DomainScalarDTO {
		public int id;
		/// <summary>
		/// value is carried unchanged in both raw and JSON form.
		/// </summary>
		public int value;
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.Color_id, id);
				AddField(rawConvertor, raw, DtoClassesIds.Color_value, value);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.Color_id, out id);
			GetField(rawConvertor, raw, DtoClassesIds.Color_value, out value);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(Color), "Color", 
			()=>new Color(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/// <summary>
	/// Holds a map of colors plus one separate Color.
	/// </summary>
	public class ColorScheme : DomainScalarDTO {
		public DomainMap<int, Color> colors;
		/// <summary>
		/// nocolor lives outside the colors map and is written under its own key, so a lookup in
		/// colors will not find it.
		/// </summary>
		public Color nocolor;
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.ColorScheme_colors, colors);
				AddField(rawConvertor, raw, DtoClassesIds.ColorScheme_nocolor, nocolor);
		}
		/// <summary>
		/// Both the map and the lone Color are replaced from raw.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ColorScheme_colors, out colors);
			GetField(rawConvertor, raw, DtoClassesIds.ColorScheme_nocolor, out nocolor);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"colors\" : "), colors);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"nocolor\" : "), nocolor);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(ColorScheme), "ColorScheme", 
			()=>new ColorScheme(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/// <summary>
	/// Pairs a string external key with an int user id.
	/// </summary>
	public class CreatedISMUser : DomainScalarDTO {
		public string externalKey;
		public int userId;
		/// <summary>
		/// Writes the key first, then the id, each under its own DtoClassesIds constant.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.CreatedISMUser_externalKey, externalKey);
				AddField(rawConvertor, raw, DtoClassesIds.CreatedISMUser_userId, userId);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.CreatedISMUser_externalKey, out externalKey);
			GetField(rawConvertor, raw, DtoClassesIds.CreatedISMUser_userId, out userId);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalKey\" : "), externalKey);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userId\" : "), userId);
		}
		public static readonly DomainType DomainType = new DomainType(
			typeof(CreatedISMUser), "CreatedISMUser", 
			()=>new CreatedISMUser(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
	/// <summary>
	/// Has the same two fields as CreatedISMUser but its own DtoClassesIds keys and DomainType, so
	/// the two stay distinct in raw form.
	/// </summary>
	public class CreatedSSOUser : DomainScalarDTO {
		public string externalKey;
		public int userId;
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
		{
			base.ToRawImpl(rawConvertor, raw);
				AddField(rawConvertor, raw, DtoClassesIds.CreatedSSOUser_externalKey, externalKey);
				AddField(rawConvertor, raw, DtoClassesIds.CreatedSSOUser_userId, userId);
		}
		/// <summary>
		/// Reads the two fields back with the keys used in ToRawImpl.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.CreatedSSOUser_externalKey, out externalKey);
			GetField(rawConvertor, raw, DtoClassesIds.CreatedSSOUser_userId, out userId);
		}
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"externalKey\" : "), externalKey);
			DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"userId\" : "), userId);
		}
		/// <summary>
		/// The factory here builds an empty CreatedSSOUser for filling from raw.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(
			typeof(CreatedSSOUser), "CreatedSSOUser", 
			()=>new CreatedSSOUser(),
			-2					);
		protected override DomainType GetDomainType() {
			return DomainType;
		}
	}
}
