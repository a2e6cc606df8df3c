/*
 * Defines five data transfer records for external projects and resources: a project issue, project
 * settings, a project steps update, a resource and a resource group. Each class derives from
 * DomainScalarDTO and keeps its data in public fields, which it moves three ways. ToRawImpl writes
 * every field into a raw form through an IRawConvertor, FillFromRawImpl reads the fields back, and
 * AddFieldsToJSON appends them as JSON text. Both raw methods run the base class step first and
 * then handle their own fields, each under its own DtoClassesIds key. Each class also holds one
 * static DomainType with a factory for blank instances, and GetDomainType returns it to the base.
 */
using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using DomainDTO;

namespace DomainExternalProjectNS.DTO
{
	/// <summary>
	/// Describes project issue
	/// </summary>
	public class ESMProjectIssue : Evsalin.Domain.DTO.DomainScalarDTO
	{
		 /// <summary>
		 /// type is an Int32, not an enum, so it goes through the plain AddField and GetField pair
		 /// rather than the enum-specific calls that ESMResource uses; a new instance holds 0 here
		 /// until filled.
		 /// </summary>
		 public System.Int32 type;
		 public System.Int32 code;
		 public System.String message;
		 /// <summary>
		 /// The only collection in the class; unlike the three scalar fields it is passed with
		 /// DomainCollection&lt;String&gt; as a second type argument, and it stays null on a fresh
		 /// instance.
		 /// </summary>
		 public DomainCollection<System.String> parameters;
		
		/// <summary>
		/// Writes the base state, then the four fields in declaration order, each under its own
		/// DtoClassesIds key. FillFromRawImpl must read the same keys, so a new field needs a
		/// matching GetField line, a JSON line and its own key.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.ToRawImpl<TRaw>(rawConvertor, raw);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectIssue_type, type);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectIssue_code, code);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectIssue_message, message);
			 AddField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMProjectIssue_parameters, parameters);
			
		}
		
		/// <summary>
		/// Mirrors ToRawImpl key for key. Because every value arrives through an out argument, each
		/// field is assigned by the call that reads it, so values held before the fill are
		/// replaced, not merged.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectIssue_type, out type);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectIssue_code, out code);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectIssue_message, out message);
			 GetField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMProjectIssue_parameters, out parameters);
			
		}
		
		/// <summary>
		/// Each entry starts with a comma and a quoted name, and the method writes no opening or
		/// closing brace, so it only adds to an object already begun. Example: with code 5 the text
		/// gains ", "code" : " followed by what AppendJSONStringValue writes for 5.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"type\" : "), type);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"code\" : "), code);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"message\" : "), message);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"parameters\" : "), parameters);
			
		}
		
		/// <summary>
		/// Returns the shared static descriptor, so every ESMProjectIssue reports the same
		/// DomainType object.
		/// </summary>
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		
		/// <summary>
		/// Built once when the class is initialized; it pairs the type with its name string and a
		/// factory that returns a new issue whose fields still hold their defaults.
		/// </summary>
		public static readonly DomainType DomainType =
			new DomainType(typeof(ESMProjectIssue), "ESMProjectIssue", () =>
			{
				return new ESMProjectIssue();
			}, -2);
		
		 /// <summary>
		 /// Parameterless, so the DomainType factory can create blank instances for FillFromRawImpl
		 /// to populate.
		 /// </summary>
		 public ESMProjectIssue() : base() {}
		
	}
	/// <summary>
	///   <para>Describes project settings</para>
	/// </summary>
	public class ESMProjectSettings : Evsalin.Domain.DTO.DomainScalarDTO
	{
		 /// <summary>
		 /// The single field of the class is another DTO, so it travels through the
		 /// two-type-argument AddField and GetField forms; on a new instance it is null.
		 /// </summary>
		 public ESMBudgetSettings budgetSettings;
		
		/// <summary>
		/// Base state first, then budgetSettings as the only entry this class adds.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.ToRawImpl<TRaw>(rawConvertor, raw);
			 AddField<TRaw, ESMBudgetSettings>(rawConvertor, raw, DtoClassesIds.ESMProjectSettings_budgetSettings, budgetSettings);
			
		}
		
		/// <summary>
		/// Reads budgetSettings back under the same key that ToRawImpl used; through the out
		/// argument the field takes whatever GetField yields.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 GetField<TRaw, ESMBudgetSettings>(rawConvertor, raw, DtoClassesIds.ESMProjectSettings_budgetSettings, out budgetSettings);
			
		}
		
		/// <summary>
		/// Adds a single budgetSettings entry; the nested object's text comes from
		/// AppendJSONStringValue, not from this class.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetSettings\" : "), budgetSettings);
			
		}
		
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		
		/// <summary>
		/// Shared descriptor whose factory builds an empty settings object.
		/// </summary>
		public static readonly DomainType DomainType =
			new DomainType(typeof(ESMProjectSettings), "ESMProjectSettings", () =>
			{
				return new ESMProjectSettings();
			}, -2);
		
		 public ESMProjectSettings() : base() {}
		
	}
	/// <summary>
	/// Describes project steps update
	/// </summary>
	public class ESMProjectStepsUpdate : Evsalin.Domain.DTO.DomainScalarDTO
	{
		 /// <summary>
		 /// projectId and the other string fields below are opaque text to this class: nothing here
		 /// checks, trims or parses them.
		 /// </summary>
		 public System.String projectId;
		 /// <summary>
		 /// steps and newSteps both hold ESMStep objects, while removedSteps holds only strings;
		 /// the three travel under separate keys and nothing here compares their contents.
		 /// </summary>
		 public DomainCollection<ESMStep> steps;
		 public DomainCollection<ESMStep> newSteps;
		 public DomainCollection<System.String> removedSteps;
		 public DomainCollection<System.String> tags;
		 public System.String bookingId;
		 public System.String portfolioName;
		 public System.String businessName;
		 public System.String entityName;
		 public System.String groupId;
		 /// <summary>
		 /// attributes is a single string, not a collection, here and in ESMResource alike.
		 /// </summary>
		 public System.String attributes;
		 public System.String sapInternalProjectType;
		 public System.String projectType;
		 public System.String calendarId;
		 public DomainCollection<System.String> ucltAssignments;
		 /// <summary>
		 /// phasesHolder and changedSteps are nested holder objects and, like the collections, stay
		 /// null on a new instance until filled.
		 /// </summary>
		 public ESMPhaseHolder phasesHolder;
		 /// <summary>
		 /// The only value-type field of the class; it defaults to false and is written with the
		 /// plain single-type-argument AddField.
		 /// </summary>
		 public System.Boolean shiftTasks;
		 public System.String syncModeFromElvenix;
		 public ESMChangedStepsHolder changedSteps;
		
		/// <summary>
		/// Nineteen fields follow the base call in declaration order, each under a key prefixed
		/// ESMProjectStepsUpdate_. Collections and holders use the two-type-argument form, while
		/// strings and the flag use the single one.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.ToRawImpl<TRaw>(rawConvertor, raw);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_projectId, projectId);
			 AddField<TRaw, DomainCollection<ESMStep>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_steps, steps);
			 AddField<TRaw, DomainCollection<ESMStep>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_newSteps, newSteps);
			 AddField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_removedSteps, removedSteps);
			 AddField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_tags, tags);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_bookingId, bookingId);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_portfolioName, portfolioName);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_businessName, businessName);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_entityName, entityName);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_groupId, groupId);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_attributes, attributes);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_sapInternalProjectType, sapInternalProjectType);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_projectType, projectType);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_calendarId, calendarId);
			 AddField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_ucltAssignments, ucltAssignments);
			 AddField<TRaw, ESMPhaseHolder>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_phasesHolder, phasesHolder);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_shiftTasks, shiftTasks);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_syncModeFromElvenix, syncModeFromElvenix);
			 AddField<TRaw, ESMChangedStepsHolder>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_changedSteps, changedSteps);
			
		}
		
		/// <summary>
		/// Reads the same nineteen keys in the same order. The three methods must list the same
		/// fields: a field left out of one of them is never saved, never restored or never shown in
		/// JSON.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_projectId, out projectId);
			 GetField<TRaw, DomainCollection<ESMStep>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_steps, out steps);
			 GetField<TRaw, DomainCollection<ESMStep>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_newSteps, out newSteps);
			 GetField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_removedSteps, out removedSteps);
			 GetField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_tags, out tags);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_bookingId, out bookingId);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_portfolioName, out portfolioName);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_businessName, out businessName);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_entityName, out entityName);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_groupId, out groupId);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_attributes, out attributes);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_sapInternalProjectType, out sapInternalProjectType);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_projectType, out projectType);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_calendarId, out calendarId);
			 GetField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_ucltAssignments, out ucltAssignments);
			 GetField<TRaw, ESMPhaseHolder>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_phasesHolder, out phasesHolder);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_shiftTasks, out shiftTasks);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_syncModeFromElvenix, out syncModeFromElvenix);
			 GetField<TRaw, ESMChangedStepsHolder>(rawConvertor, raw, DtoClassesIds.ESMProjectStepsUpdate_changedSteps, out changedSteps);
			
		}
		
		/// <summary>
		/// Entries follow the field order. Example: with shiftTasks true the text gains ",
		/// "shiftTasks" : " followed by the Boolean as AppendJSONStringValue renders it.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"steps\" : "), steps);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"newSteps\" : "), newSteps);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"removedSteps\" : "), removedSteps);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"bookingId\" : "), bookingId);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"portfolioName\" : "), portfolioName);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"businessName\" : "), businessName);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"entityName\" : "), entityName);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groupId\" : "), groupId);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"sapInternalProjectType\" : "), sapInternalProjectType);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectType\" : "), projectType);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"ucltAssignments\" : "), ucltAssignments);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"phasesHolder\" : "), phasesHolder);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"shiftTasks\" : "), shiftTasks);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"syncModeFromElvenix\" : "), syncModeFromElvenix);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"changedSteps\" : "), changedSteps);
			
		}
		
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		
		/// <summary>
		/// Descriptor whose factory makes blank update objects for FillFromRawImpl to fill.
		/// </summary>
		public static readonly DomainType DomainType =
			new DomainType(typeof(ESMProjectStepsUpdate), "ESMProjectStepsUpdate", () =>
			{
				return new ESMProjectStepsUpdate();
			}, -2);
		
		 public ESMProjectStepsUpdate() : base() {}
		
	}
	/// <summary>
	/// Describes resource
	/// </summary>
	public class ESMResource : Evsalin.Domain.DTO.DomainScalarDTO
	{
		 public System.String id;
		 public System.String name;
		 public System.String email;
		 /// <summary>
		 /// capacity is a whole-number Int32 and defaults to 0.
		 /// </summary>
		 public System.Int32 capacity;
		 public DomainCollection<System.String> groups;
		 /// <summary>
		 /// startDate and endDate are DateTime values that default to DateTime.MinValue on a new
		 /// instance. The raw methods handle them with AddDateField and GetDateField instead of the
		 /// generic pair.
		 /// </summary>
		 public System.DateTime startDate;
		 public System.DateTime endDate;
		 public System.Boolean isLocal;
		 public System.String skills;
		 public System.String initials;
		 public System.String resLevel;
		 public System.Boolean isGeneric;
		 public System.String personalId;
		 public System.String calendarId;
		 public System.Boolean isDeleted;
		 public System.String attributes;
		 /// <summary>
		 /// The enum field: the raw methods route it through AddEnumField and GetEnumField with
		 /// ExternalResourceType as the type argument. The JSON method hands it to the same
		 /// AppendJSONStringValue as every other field.
		 /// </summary>
		 public ExternalResourceType type;
		 /// <summary>
		 /// teams is a nested ESMTeamsOverview object, separate from groups, which is only a list
		 /// of strings.
		 /// </summary>
		 public ESMTeamsOverview teams;
		
		/// <summary>
		/// Three field kinds get different calls: dates use AddDateField, the enum uses
		/// AddEnumField, and the rest use AddField. Those are the strings, the integer, the flags,
		/// the groups collection and teams. Changing a field's type means changing its call here
		/// and in FillFromRawImpl together.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.ToRawImpl<TRaw>(rawConvertor, raw);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_id, id);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_name, name);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_email, email);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_capacity, capacity);
			 AddField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMResource_groups, groups);
			 AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_startDate, startDate);
			 AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_endDate, endDate);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_isLocal, isLocal);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_skills, skills);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_initials, initials);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_resLevel, resLevel);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_isGeneric, isGeneric);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_personalId, personalId);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_calendarId, calendarId);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_isDeleted, isDeleted);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_attributes, attributes);
			 AddEnumField<TRaw, ExternalResourceType>(rawConvertor, raw, DtoClassesIds.ESMResource_type, type);
			 AddField<TRaw, ESMTeamsOverview>(rawConvertor, raw, DtoClassesIds.ESMResource_teams, teams);
			
		}
		
		/// <summary>
		/// Reverses ToRawImpl with the matching Get call for each kind under the same key. Each Get
		/// call must match the kind of its Add call, dates with GetDateField and the enum with
		/// GetEnumField.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_id, out id);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_name, out name);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_email, out email);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_capacity, out capacity);
			 GetField<TRaw, DomainCollection<System.String>>(rawConvertor, raw, DtoClassesIds.ESMResource_groups, out groups);
			 GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_startDate, out startDate);
			 GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_endDate, out endDate);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_isLocal, out isLocal);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_skills, out skills);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_initials, out initials);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_resLevel, out resLevel);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_isGeneric, out isGeneric);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_personalId, out personalId);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_calendarId, out calendarId);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_isDeleted, out isDeleted);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResource_attributes, out attributes);
			 GetEnumField<TRaw, ExternalResourceType>(rawConvertor, raw, DtoClassesIds.ESMResource_type, out type);
			 GetField<TRaw, ESMTeamsOverview>(rawConvertor, raw, DtoClassesIds.ESMResource_teams, out teams);
			
		}
		
		/// <summary>
		/// All eighteen fields are appended in declaration order. Dates and the enum get no special
		/// call here, unlike in the raw methods.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"email\" : "), email);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"capacity\" : "), capacity);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"groups\" : "), groups);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), endDate);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isLocal\" : "), isLocal);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"initials\" : "), initials);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resLevel\" : "), resLevel);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isGeneric\" : "), isGeneric);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"personalId\" : "), personalId);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), calendarId);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isDeleted\" : "), isDeleted);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"type\" : "), type);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"teams\" : "), teams);
			
		}
		
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		
		/// <summary>
		/// Descriptor whose factory returns a new resource with null strings, false flags, 0
		/// capacity and DateTime.MinValue dates.
		/// </summary>
		public static readonly DomainType DomainType =
			new DomainType(typeof(ESMResource), "ESMResource", () =>
			{
				return new ESMResource();
			}, -2);
		
		 public ESMResource() : base() {}
		
	}
	/// <summary>
	/// Describes resource group (Team)
	/// </summary>
	public class ESMResourceGroup : Evsalin.Domain.DTO.DomainScalarDTO
	{
		 public System.String id;
		 public System.String name;
		 /// <summary>
		 /// Same date handling as ESMResource: DateTime.MinValue until filled, and date-specific
		 /// raw calls.
		 /// </summary>
		 public System.DateTime startDate;
		 public System.DateTime endDate;
		 /// <summary>
		 /// isUCLT, isLocal and isDeleted are plain flags that default to false; isDeleted is
		 /// carried as data, and nothing here skips a group marked deleted.
		 /// </summary>
		 public System.Boolean isUCLT;
		 public System.Boolean isLocal;
		 public System.Boolean isDeleted;
		
		/// <summary>
		/// Seven fields follow the base call, with the two dates going through AddDateField and the
		/// rest through AddField.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.ToRawImpl<TRaw>(rawConvertor, raw);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_id, id);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_name, name);
			 AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_startDate, startDate);
			 AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_endDate, endDate);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isUCLT, isUCLT);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isLocal, isLocal);
			 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isDeleted, isDeleted);
			
		}
		
		/// <summary>
		/// Reads the seven keys back with Get calls of the matching kinds; each out argument
		/// overwrites its field.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			 base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_id, out id);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_name, out name);
			 GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_startDate, out startDate);
			 GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_endDate, out endDate);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isUCLT, out isUCLT);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isLocal, out isLocal);
			 GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMResourceGroup_isDeleted, out isDeleted);
			
		}
		
		/// <summary>
		/// Appends the seven fields as comma-led JSON entries, in the same order as the raw
		/// methods.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"id\" : "), id);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"name\" : "), name);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"startDate\" : "), startDate);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"endDate\" : "), endDate);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isUCLT\" : "), isUCLT);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isLocal\" : "), isLocal);
			 DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isDeleted\" : "), isDeleted);
			
		}
		
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
		
		/// <summary>
		/// Descriptor whose factory returns a blank group for FillFromRawImpl to fill.
		/// </summary>
		public static readonly DomainType DomainType =
			new DomainType(typeof(ESMResourceGroup), "ESMResourceGroup", () =>
			{
				return new ESMResourceGroup();
			}, -2);
		
		 public ESMResourceGroup() : base() {}
		
	}
}
