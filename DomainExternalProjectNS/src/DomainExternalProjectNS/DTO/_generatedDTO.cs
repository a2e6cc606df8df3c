/*
 * Defines the data-transfer classes for steps, step changes, step comments, step links and teams,
 * each derived from DomainScalarDTO. Every class moves its public fields the same three ways:
 * ToRawImpl writes them into a raw form through an IRawConvertor, FillFromRawImpl reads them back
 * from that form, and AddFieldsToJSON appends them as JSON text. In both raw directions the base
 * class's part is handled first, then each field in turn under its own DtoClassesIds key. Each
 * class exposes one shared static DomainType built from its type, its name and a factory lambda,
 * and GetDomainType returns that instance. Classes nest: a step holds links and comments, a step
 * change holds a links holder, and the teams overview holds team percentages.
 */
namespace DomainExternalProjectNS.DTO
{
	using System;
	using System.Linq;
	using System.Text;
	using Evsalin.Domain;
	using Evsalin.Domain.DTO;
	using Evsalin.Domain.Object;
	using Evsalin.Domain.Storage;

	/// <summary>
	/// A full step record: mostly plain strings, three nested collections, and a Double priority.
	/// </summary>
	public class ESMStep : DomainScalarDTO
	{
    public string id;
    public string hid;
    public string name;
    public string summaryId;
    /// <summary>
    /// Holds whole ESMStepLink objects, each a target step id plus a link type, unlike
    /// ESMStepChange, whose stepLinks field carries only added and removed id strings.
    /// </summary>
    public DomainCollection<ESMStepLink> stepLinks;
    public string status;
    public string hyperlink;
    public string remark1;
    public string remark2;
    public string remark3;
    public string skills;
    public string notes;
    public DomainCollection<string> tags;
    /// <summary>
    /// Nested ESMStepComment DTOs; each element is converted through that class's own ToRawImpl,
    /// FillFromRawImpl and AddFieldsToJSON.
    /// </summary>
    public DomainCollection<ESMStepComment> comments;
    public DomainCollection<string> phaseIds;
    public string bookingId;
    public string attributes;
    public string locationAttribute;
    public string nts_ts;
    /// <summary>
    /// Stored as a Double here, whereas ESMStepChange carries priority in a DecimalHolder, so
    /// moving a value between the two classes means converting it.
    /// </summary>
    public Double priority;

		public ESMStep() : base() { }

		/// <summary>
		/// Writes the base class's fields first, then every field of this class under its matching
		/// DtoClassesIds key. A field added to the class must also be added here, in
		/// FillFromRawImpl and in AddFieldsToJSON, or it is silently left out of that path.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_id, id);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_hid, hid);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_name, name);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_summaryId, summaryId);
      // Collection fields use the two-type-argument overload, which names the collection type
      // explicitly; scalar strings use the one-argument form.
      AddField<TRaw, DomainCollection<ESMStepLink>>(rawConvertor, raw, DtoClassesIds.ESMStep_stepLinks, stepLinks);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_status, status);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_hyperlink, hyperlink);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_remark1, remark1);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_remark2, remark2);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_remark3, remark3);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_skills, skills);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_notes, notes);
      AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMStep_tags, tags);
      AddField<TRaw, DomainCollection<ESMStepComment>>(rawConvertor, raw, DtoClassesIds.ESMStep_comments, comments);
      AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMStep_phaseIds, phaseIds);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_bookingId, bookingId);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_attributes, attributes);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_locationAttribute, locationAttribute);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_nts_ts, nts_ts);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_priority, priority);
		}

		/// <summary>
		/// Mirror of ToRawImpl, reading each field back under the same key it was written with.
		/// Because every field is an out argument, each call must assign it, so any value held
		/// before the fill is replaced, not merged.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_id, out id);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_hid, out hid);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_name, out name);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_summaryId, out summaryId);
      // A key that differs from the one used in ToRawImpl would make the written value unreadable
      // here, so the two lists must stay paired key by key.
      GetField<TRaw, DomainCollection<ESMStepLink>>(rawConvertor, raw, DtoClassesIds.ESMStep_stepLinks, out stepLinks);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_status, out status);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_hyperlink, out hyperlink);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_remark1, out remark1);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_remark2, out remark2);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_remark3, out remark3);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_skills, out skills);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_notes, out notes);
      GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMStep_tags, out tags);
      GetField<TRaw, DomainCollection<ESMStepComment>>(rawConvertor, raw, DtoClassesIds.ESMStep_comments, out comments);
      GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMStep_phaseIds, out phaseIds);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_bookingId, out bookingId);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_attributes, out attributes);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_locationAttribute, out locationAttribute);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_nts_ts, out nts_ts);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStep_priority, out priority);
		}

		/// <summary>
		/// Emits one JSON member per field, each introduced by a comma, so the output is only
		/// correct when appended after content the caller has already written into the object.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
      // The quoted JSON key is a literal string, so renaming the field does not rename the key;
      // update both together if the JSON names must follow the code.
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""id""").Append(" : "), id);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""hid""").Append(" : "), hid);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""name""").Append(" : "), name);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""summaryId""").Append(" : "), summaryId);
      // The explicit type argument selects the overload for a nested collection value.
      DomainDTO.Utils.AppendJSONStringValue<DomainCollection<ESMStepLink>>(_str_.Append(", ").Append(@"""stepLinks""").Append(" : "), stepLinks);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""status""").Append(" : "), status);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""hyperlink""").Append(" : "), hyperlink);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""remark1""").Append(" : "), remark1);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""remark2""").Append(" : "), remark2);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""remark3""").Append(" : "), remark3);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""skills""").Append(" : "), skills);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""notes""").Append(" : "), notes);
      DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append(@"""tags""").Append(" : "), tags);
      DomainDTO.Utils.AppendJSONStringValue<DomainCollection<ESMStepComment>>(_str_.Append(", ").Append(@"""comments""").Append(" : "), comments);
      DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append(@"""phaseIds""").Append(" : "), phaseIds);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""bookingId""").Append(" : "), bookingId);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""attributes""").Append(" : "), attributes);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""locationAttribute""").Append(" : "), locationAttribute);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""nts_ts""").Append(" : "), nts_ts);
      DomainDTO.Utils.AppendJSONStringValue<Double>(_str_.Append(", ").Append(@"""priority""").Append(" : "), priority);
		}

		/// <summary>
		/// Returns the single static DomainType, so every instance of the class reports the same
		/// object.
		/// </summary>
		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Built once when the class is initialised: the CLR type, the name string, and a factory
		/// lambda that returns an empty instance through the parameterless constructor. The final
		/// argument is -2 for every class in this namespace.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMStep), "ESMStep", () => new ESMStep(), -2);
	}



	/// <summary>
	/// A step change: apart from the plain string id, every field sits in a holder type rather than
	/// a bare value. Its fields differ from ESMStep: it has budgetStepId and phases, lacks
	/// comments, locationAttribute and nts_ts, and uses integer holders where ESMStep uses strings
	/// for summaryId and attributes.
	/// </summary>
	public class ESMStepChange : DomainScalarDTO
	{
    /// <summary>
    /// The only field not wrapped in a holder, so it is written, read and serialised through the
    /// same plain-string overloads ESMStep uses.
    /// </summary>
    public string id;
    public StringHolder hid;
    public StringHolder name;
    /// <summary>
    /// Integer-typed here while ESMStep.summaryId is a string, so a value passing between the two
    /// classes needs a conversion.
    /// </summary>
    public IntegerHolder summaryId;
    /// <summary>
    /// Carries added and removed link ids as strings instead of the full ESMStepLink objects held
    /// by ESMStep.
    /// </summary>
    public ESMStepLinksHolder stepLinks;
    public StringHolder status;
    public StringHolder hyperlink;
    public StringHolder remark1;
    public StringHolder remark2;
    public StringHolder remark3;
    public StringHolder skills;
    public StringHolder notes;
    public StringsHolder tags;
    /// <summary>
    /// A collection of integers under the name phases, where ESMStep uses the string collection
    /// phaseIds.
    /// </summary>
    public IntegersHolder phases;
    /// <summary>
    /// Has no counterpart field in ESMStep.
    /// </summary>
    public IntegerHolder budgetStepId;
    public StringHolder bookingId;
    /// <summary>
    /// An integer collection, while the field of the same name in ESMStep is a single string.
    /// </summary>
    public IntegersHolder attributes;
    public DecimalHolder priority;

		public ESMStepChange() : base() { }

		/// <summary>
		/// Same order as the field declarations: the base class's fields first, then id, then each
		/// holder under its own ESMStepChange key with the holder type given explicitly.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepChange_id, id);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_hid, hid);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_name, name);
      AddField<TRaw, IntegerHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_summaryId, summaryId);
      AddField<TRaw, ESMStepLinksHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_stepLinks, stepLinks);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_status, status);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_hyperlink, hyperlink);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark1, remark1);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark2, remark2);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark3, remark3);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_skills, skills);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_notes, notes);
      AddField<TRaw, StringsHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_tags, tags);
      AddField<TRaw, IntegersHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_phases, phases);
      AddField<TRaw, IntegerHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_budgetStepId, budgetStepId);
      AddField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_bookingId, bookingId);
      AddField<TRaw, IntegersHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_attributes, attributes);
      AddField<TRaw, DecimalHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_priority, priority);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
      // Read with the plain-string overload to match how it was written; every holder below passes
      // its type explicitly so the matching overload is chosen.
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepChange_id, out id);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_hid, out hid);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_name, out name);
      GetField<TRaw, IntegerHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_summaryId, out summaryId);
      GetField<TRaw, ESMStepLinksHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_stepLinks, out stepLinks);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_status, out status);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_hyperlink, out hyperlink);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark1, out remark1);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark2, out remark2);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_remark3, out remark3);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_skills, out skills);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_notes, out notes);
      GetField<TRaw, StringsHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_tags, out tags);
      GetField<TRaw, IntegersHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_phases, out phases);
      GetField<TRaw, IntegerHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_budgetStepId, out budgetStepId);
      GetField<TRaw, StringHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_bookingId, out bookingId);
      GetField<TRaw, IntegersHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_attributes, out attributes);
      GetField<TRaw, DecimalHolder>(rawConvertor, raw, DtoClassesIds.ESMStepChange_priority, out priority);
		}

		/// <summary>
		/// The JSON keys reuse the field names, so phases and budgetStepId appear here and not
		/// under ESMStep's names.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""id""").Append(" : "), id);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""hid""").Append(" : "), hid);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""name""").Append(" : "), name);
      DomainDTO.Utils.AppendJSONStringValue<IntegerHolder>(_str_.Append(", ").Append(@"""summaryId""").Append(" : "), summaryId);
      DomainDTO.Utils.AppendJSONStringValue<ESMStepLinksHolder>(_str_.Append(", ").Append(@"""stepLinks""").Append(" : "), stepLinks);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""status""").Append(" : "), status);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""hyperlink""").Append(" : "), hyperlink);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""remark1""").Append(" : "), remark1);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""remark2""").Append(" : "), remark2);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""remark3""").Append(" : "), remark3);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""skills""").Append(" : "), skills);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""notes""").Append(" : "), notes);
      DomainDTO.Utils.AppendJSONStringValue<StringsHolder>(_str_.Append(", ").Append(@"""tags""").Append(" : "), tags);
      DomainDTO.Utils.AppendJSONStringValue<IntegersHolder>(_str_.Append(", ").Append(@"""phases""").Append(" : "), phases);
      DomainDTO.Utils.AppendJSONStringValue<IntegerHolder>(_str_.Append(", ").Append(@"""budgetStepId""").Append(" : "), budgetStepId);
      DomainDTO.Utils.AppendJSONStringValue<StringHolder>(_str_.Append(", ").Append(@"""bookingId""").Append(" : "), bookingId);
      DomainDTO.Utils.AppendJSONStringValue<IntegersHolder>(_str_.Append(", ").Append(@"""attributes""").Append(" : "), attributes);
      DomainDTO.Utils.AppendJSONStringValue<DecimalHolder>(_str_.Append(", ").Append(@"""priority""").Append(" : "), priority);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Same registration pattern as the other classes, under the name ESMStepChange.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMStepChange), "ESMStepChange", () => new ESMStepChange(), -2);
	}



	/// <summary>
	/// A single comment attached to a step, with two timestamps, an importance flag and three
	/// identifiers for who wrote it.
	/// </summary>
	public class ESMStepComment : DomainScalarDTO
	{
    public string id;
    public string text;
    /// <summary>
    /// DateTime is a value type, so an unset addedOn or editedOn is DateTime.MinValue rather than
    /// null and is still written to raw and JSON.
    /// </summary>
    public DateTime addedOn;
    public DateTime editedOn;
    /// <summary>
    /// A Boolean likewise defaults to false and is always emitted.
    /// </summary>
    public Boolean isImportant;
    public string userId;
    public string externalResourceName;
    public string userUniqueId;

		public ESMStepComment() : base() { }

		/// <summary>
		/// Writes the two DateTime fields and the Boolean through the same one-type-argument
		/// AddField form as the strings; which conversion runs depends on the overload matched for
		/// each value type.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_id, id);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_text, text);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_addedOn, addedOn);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_editedOn, editedOn);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_isImportant, isImportant);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_userId, userId);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_externalResourceName, externalResourceName);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_userUniqueId, userUniqueId);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_id, out id);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_text, out text);
      // The out argument replaces addedOn whatever it held before the call.
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_addedOn, out addedOn);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_editedOn, out editedOn);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_isImportant, out isImportant);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_userId, out userId);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_externalResourceName, out externalResourceName);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepComment_userUniqueId, out userUniqueId);
		}

		/// <summary>
		/// The DateTime members pass no explicit type argument, while isImportant names Boolean
		/// explicitly; both go through AppendJSONStringValue.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""id""").Append(" : "), id);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""text""").Append(" : "), text);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""addedOn""").Append(" : "), addedOn);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""editedOn""").Append(" : "), editedOn);
      DomainDTO.Utils.AppendJSONStringValue<Boolean>(_str_.Append(", ").Append(@"""isImportant""").Append(" : "), isImportant);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""userId""").Append(" : "), userId);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""externalResourceName""").Append(" : "), externalResourceName);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""userUniqueId""").Append(" : "), userUniqueId);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Same registration pattern, under the name ESMStepComment.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMStepComment), "ESMStepComment", () => new ESMStepComment(), -2);
	}



	/// <summary>
	/// One directed link from the owning step to another step, identified by stepId and classified
	/// by an ESMLinkType value.
	/// </summary>
	public class ESMStepLink : DomainScalarDTO
	{
    public string stepId;
    /// <summary>
    /// The only enum-typed field in the namespace, and the only one converted through the
    /// enum-specific field methods.
    /// </summary>
    public ESMLinkType type;

		public ESMStepLink() : base() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepLink_stepId, stepId);
      // Uses AddEnumField instead of AddField because the value is an ESMLinkType; GetEnumField
      // must read it back under the same key.
      AddEnumField<TRaw, ESMLinkType>(rawConvertor, raw, DtoClassesIds.ESMStepLink_type, type);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMStepLink_stepId, out stepId);
      // Paired with AddEnumField above; switching either side to the non-enum path would make the
      // two directions inconsistent.
      GetEnumField<TRaw, ESMLinkType>(rawConvertor, raw, DtoClassesIds.ESMStepLink_type, out type);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""stepId""").Append(" : "), stepId);
      // The type argument ESMLinkType is given explicitly, so the JSON value comes from the
      // generic overload.
      DomainDTO.Utils.AppendJSONStringValue<ESMLinkType>(_str_.Append(", ").Append(@"""type""").Append(" : "), type);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Same registration pattern, under the name ESMStepLink.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMStepLink), "ESMStepLink", () => new ESMStepLink(), -2);
	}



	/// <summary>
	/// A change to a step's links, given as two lists of link ids: those being added and those
	/// being taken away.
	/// </summary>
	public class ESMStepLinksHolder : DomainScalarDTO
	{
    /// <summary>
    /// Ids of links to add; plain strings, not ESMStepLink objects, so no link type travels with
    /// them.
    /// </summary>
    public DomainCollection<string> newStepLinks;
    /// <summary>
    /// Ids of links to drop, in the same string form as newStepLinks.
    /// </summary>
    public DomainCollection<string> removed;

		public ESMStepLinksHolder() : base() { }

		/// <summary>
		/// Both lists are written after the base class's fields, newStepLinks first and removed
		/// second.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
      AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMStepLinksHolder_newStepLinks, newStepLinks);
      AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMStepLinksHolder_removed, removed);
		}

		/// <summary>
		/// Reads the two lists in the same order and under the same keys they were written with.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
      GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMStepLinksHolder_newStepLinks, out newStepLinks);
      GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.ESMStepLinksHolder_removed, out removed);
		}

		/// <summary>
		/// Both members are string collections and use the collection form of
		/// AppendJSONStringValue.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
      DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append(@"""newStepLinks""").Append(" : "), newStepLinks);
      DomainDTO.Utils.AppendJSONStringValue<DomainCollection<string>>(_str_.Append(", ").Append(@"""removed""").Append(" : "), removed);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Same registration pattern, under the name ESMStepLinksHolder.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMStepLinksHolder), "ESMStepLinksHolder", () => new ESMStepLinksHolder(), -2);
	}



	/// <summary>
	/// A team reduced to an id and a name, both plain strings.
	/// </summary>
	public class ESMTeam : DomainScalarDTO
	{
    public string id;
    public string name;

		public ESMTeam() : base() { }

		/// <summary>
		/// Base fields first, then id, then name.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMTeam_id, id);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMTeam_name, name);
		}

		/// <summary>
		/// Each out argument overwrites the field, so after a fill both members reflect only what
		/// the raw form held.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMTeam_id, out id);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMTeam_name, out name);
		}

		/// <summary>
		/// The keys id and name are the same literals ESMStep uses, though each class writes them
		/// under its own raw keys.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""id""").Append(" : "), id);
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""name""").Append(" : "), name);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Same registration pattern, under the name ESMTeam.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMTeam), "ESMTeam", () => new ESMTeam(), -2);
	}



	/// <summary>
	/// Pairs a team id with an integer percentage; entries of this type make up ESMTeamsOverview.
	/// </summary>
	public class ESMTeamAndPercentage : DomainScalarDTO
	{
    public string teamId;
    /// <summary>
    /// An Int32 with no bounds check anywhere in this class, so any integer is written, read and
    /// serialised unchanged.
    /// </summary>
    public Int32 percentage;

		public ESMTeamAndPercentage() : base() { }

		/// <summary>
		/// teamId is written before percentage, both under ESMTeamAndPercentage keys.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_teamId, teamId);
      AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_percentage, percentage);
		}

		/// <summary>
		/// Reads both fields back with the same keys and order as ToRawImpl.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_teamId, out teamId);
      GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMTeamAndPercentage_percentage, out percentage);
		}

		/// <summary>
		/// percentage passes Int32 explicitly as the type argument of AppendJSONStringValue.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
      DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append(@"""teamId""").Append(" : "), teamId);
      DomainDTO.Utils.AppendJSONStringValue<Int32>(_str_.Append(", ").Append(@"""percentage""").Append(" : "), percentage);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Same registration pattern, under the name ESMTeamAndPercentage.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMTeamAndPercentage), "ESMTeamAndPercentage", () => new ESMTeamAndPercentage(), -2);
	}



	/// <summary>
	/// A wrapper whose only field is the list of per-team percentages.
	/// </summary>
	public class ESMTeamsOverview : DomainScalarDTO
	{
    /// <summary>
    /// Each element is a nested ESMTeamAndPercentage DTO, converted through that class's own
    /// methods; nothing here checks or totals the percentages.
    /// </summary>
    public DomainCollection<ESMTeamAndPercentage> teamsPercentage;

		public ESMTeamsOverview() : base() { }

		/// <summary>
		/// Writes the base class's fields, then the whole collection as a single field.
		/// </summary>
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl<TRaw>(rawConvertor, raw);
      AddField<TRaw, DomainCollection<ESMTeamAndPercentage>>(rawConvertor, raw, DtoClassesIds.ESMTeamsOverview_teamsPercentage, teamsPercentage);
		}

		/// <summary>
		/// The out argument means the fill always replaces the list instead of adding to it.
		/// </summary>
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
      GetField<TRaw, DomainCollection<ESMTeamAndPercentage>>(rawConvertor, raw, DtoClassesIds.ESMTeamsOverview_teamsPercentage, out teamsPercentage);
		}

		/// <summary>
		/// With one field, the JSON output is a single comma-led member.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
      DomainDTO.Utils.AppendJSONStringValue<DomainCollection<ESMTeamAndPercentage>>(_str_.Append(", ").Append(@"""teamsPercentage""").Append(" : "), teamsPercentage);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Same registration pattern, under the name ESMTeamsOverview.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMTeamsOverview), "ESMTeamsOverview", () => new ESMTeamsOverview(), -2);
	}


	}
