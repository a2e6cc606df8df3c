/*
 * Defines five data-transfer classes that each convert to and from a generic raw form and write
 * themselves out as JSON fragments. Every class follows one pattern: a static DomainType
 * descriptor with a factory for empty instances, a ToRawImpl that lets the base class write its
 * part before adding each field under its own DtoClassesIds key, a FillFromRawImpl that reads the
 * same keys back in the same order, and an AddFieldsToJSON that appends one comma-led name/value
 * pair per field. Nested DTOs and collections go through the same AddField and GetField calls as
 * scalars. That is how ISMProjectStepsUpdate carries ISMPhase items, and how ISMAssignment carries
 * ISMAllocation items that each hold an ISMBudgetInfo.
 */
using DomainDTO;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using System;
using System.Text;

namespace DomainExternalProjectNS.DTO { 

/// <summary>
/// Holds six public mutable fields, one of them a nested ISMBudgetInfo. Its serialized form is
/// defined entirely by the three override methods below.
/// </summary>
public class ISMAllocation : DomainScalarDTO
{


	/// <summary>
	/// All fields start at language defaults (null, 0, 0.0) until FillFromRawImpl or a caller sets
	/// them. budgetInfo is a reference, so it stays null unless it is assigned or read from raw
	/// data.
	/// </summary>
	public string id;	public int resourceId;	public double actualWork;	public double remainingWork;	public double assignmentUnits;	public DomainExternalProjectNS.DTO.ISMBudgetInfo budgetInfo;
	
	/// <summary>
	/// The new modifier hides the base class's DomainType member. The lambda builds an empty
	/// instance, whose fields are then filled from raw data. GetDomainType hands this same
	/// descriptor to code that only sees the base type.
	/// </summary>
	public static new readonly DomainType DomainType = new DomainType(typeof(ISMAllocation), "ISMAllocation", () => new ISMAllocation(), -2);	
	
	/// <summary>
	/// Parameterless constructor used by the DomainType factory; it sets nothing, so every field
	/// keeps its default.
	/// </summary>
	public ISMAllocation() {	
	}
	
	/// <summary>
	/// Appends this object's fields to raw after the base class's fields; each field is keyed by
	/// its DtoClassesIds constant.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		// Runs first, so base-class data is written before the fields of this class, matching the
		// order FillFromRawImpl reads them in.
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAllocation_id, id);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAllocation_resourceId, resourceId);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAllocation_actualWork, actualWork);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAllocation_remainingWork, remainingWork);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAllocation_assignmentUnits, assignmentUnits);
		// The nested ISMBudgetInfo goes through the same AddField call as the scalars, so its own
		// ToRawImpl is the part that defines its inner layout.
		AddField(rawConvertor, raw, DtoClassesIds.ISMAllocation_budgetInfo, budgetInfo);
	}
	
	/// <summary>
	/// Mirror of ToRawImpl: it reads the same keys in the same order. A field added to one method
	/// must be added to the other under the same DtoClassesIds key, or it will not survive a round
	/// trip.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		// Because each GetField call uses an out parameter, C# requires it to assign the field
		// before a normal return, so every listed field is overwritten on each fill.
		GetField(rawConvertor, raw, DtoClassesIds.ISMAllocation_id, out id);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAllocation_resourceId, out resourceId);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAllocation_actualWork, out actualWork);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAllocation_remainingWork, out remainingWork);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAllocation_assignmentUnits, out assignmentUnits);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAllocation_budgetInfo, out budgetInfo);
	}

	/// <summary>
	/// Each pair begins with a comma, so these fragments only form valid JSON when written after an
	/// earlier member and before a closing brace in the same builder. The key strings match the
	/// field names, not the DtoClassesIds constants.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_) {
		_str_.Append(", \"id\" : ").AppendJSONStringValue(id);
		_str_.Append(", \"resourceId\" : ").AppendJSONStringValue(resourceId);
		_str_.Append(", \"actualWork\" : ").AppendJSONStringValue(actualWork);
		_str_.Append(", \"remainingWork\" : ").AppendJSONStringValue(remainingWork);
		_str_.Append(", \"assignmentUnits\" : ").AppendJSONStringValue(assignmentUnits);
		_str_.Append(", \"budgetInfo\" : ").AppendJSONStringValue(budgetInfo);
	}
	
	/// <summary>
	/// Returns the static descriptor rather than building a new one, so every instance reports the
	/// same DomainType object.
	/// </summary>
	protected override DomainType GetDomainType() {
		return ISMAllocation.DomainType;
	}
}

/// <summary>
/// Holds seventeen fields: ids, work figures, two nested collections, calendar settings and a
/// custom-field map, all serialized with the same field-by-field pattern.
/// </summary>
public class ISMAssignment : DomainScalarDTO
{


	/// <summary>
	/// calendarId and hasCalendarId are separate fields; they are written and read independently,
	/// and nothing in this class keeps them consistent. customFields maps int keys to ValueHolder
	/// values, and both collections stay null until they are assigned or filled.
	/// </summary>
	public int id;	public string hid;	public string relatedBudgetHid;	public int resourceId;	public int suggestedResourceId;	public double actualWork;	public double remainingWork;	public double baselineWork;	public double assignmentUnits;	public int ucltDuration;	public DomainCollection<DomainExternalProjectNS.DTO.ISMAllocation> allocations;	public DomainCollection<DomainExternalProjectNS.DTO.ISMTimesheetInterval> timesheet;	public bool isAssigneeUCLT;	public int calendarId;	public bool hasCalendarId;	public double overridenWorkingHoursPerDay;	public DomainMap<int, ValueHolder> customFields;
	
	/// <summary>
	/// Same descriptor pattern as ISMAllocation, with the same -2 argument.
	/// </summary>
	public static new readonly DomainType DomainType = new DomainType(typeof(ISMAssignment), "ISMAssignment", () => new ISMAssignment(), -2);	
	
	public ISMAssignment() {	
	}
	
	/// <summary>
	/// Writes base data first, then the seventeen fields in declaration order.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_id, id);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_hid, hid);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_relatedBudgetHid, relatedBudgetHid);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_resourceId, resourceId);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_suggestedResourceId, suggestedResourceId);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_actualWork, actualWork);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_remainingWork, remainingWork);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_baselineWork, baselineWork);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_assignmentUnits, assignmentUnits);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_ucltDuration, ucltDuration);
		// allocations and timesheet are written as whole collections; each element serializes
		// through its own ToRawImpl.
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_allocations, allocations);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_timesheet, timesheet);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_isAssigneeUCLT, isAssigneeUCLT);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_calendarId, calendarId);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_hasCalendarId, hasCalendarId);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_overridenWorkingHoursPerDay, overridenWorkingHoursPerDay);
		AddField(rawConvertor, raw, DtoClassesIds.ISMAssignment_customFields, customFields);
	}
	
	/// <summary>
	/// Reads the seventeen keys in the same order ToRawImpl wrote them, after the base class has
	/// restored its part.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_id, out id);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_hid, out hid);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_relatedBudgetHid, out relatedBudgetHid);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_resourceId, out resourceId);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_suggestedResourceId, out suggestedResourceId);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_actualWork, out actualWork);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_remainingWork, out remainingWork);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_baselineWork, out baselineWork);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_assignmentUnits, out assignmentUnits);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_ucltDuration, out ucltDuration);
		// The out argument replaces the whole collection reference, so a list the caller held
		// before the fill is no longer attached to this object.
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_allocations, out allocations);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_timesheet, out timesheet);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_isAssigneeUCLT, out isAssigneeUCLT);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_calendarId, out calendarId);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_hasCalendarId, out hasCalendarId);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_overridenWorkingHoursPerDay, out overridenWorkingHoursPerDay);
		GetField(rawConvertor, raw, DtoClassesIds.ISMAssignment_customFields, out customFields);
	}

	/// <summary>
	/// JSON output follows the same field order as the raw form, with the collections and map
	/// written through the same AppendJSONStringValue call as the scalars.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_) {
		_str_.Append(", \"id\" : ").AppendJSONStringValue(id);
		_str_.Append(", \"hid\" : ").AppendJSONStringValue(hid);
		_str_.Append(", \"relatedBudgetHid\" : ").AppendJSONStringValue(relatedBudgetHid);
		_str_.Append(", \"resourceId\" : ").AppendJSONStringValue(resourceId);
		_str_.Append(", \"suggestedResourceId\" : ").AppendJSONStringValue(suggestedResourceId);
		_str_.Append(", \"actualWork\" : ").AppendJSONStringValue(actualWork);
		_str_.Append(", \"remainingWork\" : ").AppendJSONStringValue(remainingWork);
		_str_.Append(", \"baselineWork\" : ").AppendJSONStringValue(baselineWork);
		_str_.Append(", \"assignmentUnits\" : ").AppendJSONStringValue(assignmentUnits);
		_str_.Append(", \"ucltDuration\" : ").AppendJSONStringValue(ucltDuration);
		_str_.Append(", \"allocations\" : ").AppendJSONStringValue(allocations);
		_str_.Append(", \"timesheet\" : ").AppendJSONStringValue(timesheet);
		_str_.Append(", \"isAssigneeUCLT\" : ").AppendJSONStringValue(isAssigneeUCLT);
		_str_.Append(", \"calendarId\" : ").AppendJSONStringValue(calendarId);
		_str_.Append(", \"hasCalendarId\" : ").AppendJSONStringValue(hasCalendarId);
		_str_.Append(", \"overridenWorkingHoursPerDay\" : ").AppendJSONStringValue(overridenWorkingHoursPerDay);
		_str_.Append(", \"customFields\" : ").AppendJSONStringValue(customFields);
	}
	
	/// <summary>
	/// Ties this class to ISMAssignment.DomainType so code working with the base type gets the
	/// right factory.
	/// </summary>
	protected override DomainType GetDomainType() {
		return ISMAssignment.DomainType;
	}
}

/// <summary>
/// Five double amounts with no nested objects, which makes it the simplest leaf in the graph. It is
/// embedded in ISMAllocation.
/// </summary>
public class ISMBudgetInfo : DomainScalarDTO
{


	/// <summary>
	/// All five values default to 0.0, and no relation between them (such as a sum) is enforced
	/// here.
	/// </summary>
	public double total;	public double remaining;	public double unplanned;	public double allocated;	public double spent;
	
	public static new readonly DomainType DomainType = new DomainType(typeof(ISMBudgetInfo), "ISMBudgetInfo", () => new ISMBudgetInfo(), -2);	
	
	public ISMBudgetInfo() {	
	}
	
	/// <summary>
	/// Writes the five amounts after the base-class data, each under its own key.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_total, total);
		AddField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_remaining, remaining);
		AddField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_unplanned, unplanned);
		AddField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_allocated, allocated);
		AddField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_spent, spent);
	}
	
	/// <summary>
	/// Restores the five amounts with the same keys and in the same order as ToRawImpl.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_total, out total);
		GetField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_remaining, out remaining);
		GetField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_unplanned, out unplanned);
		GetField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_allocated, out allocated);
		GetField(rawConvertor, raw, DtoClassesIds.ISMBudgetInfo_spent, out spent);
	}

	/// <summary>
	/// Appends the five amounts as comma-led pairs, in the same order as the raw form.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_) {
		_str_.Append(", \"total\" : ").AppendJSONStringValue(total);
		_str_.Append(", \"remaining\" : ").AppendJSONStringValue(remaining);
		_str_.Append(", \"unplanned\" : ").AppendJSONStringValue(unplanned);
		_str_.Append(", \"allocated\" : ").AppendJSONStringValue(allocated);
		_str_.Append(", \"spent\" : ").AppendJSONStringValue(spent);
	}
	
	protected override DomainType GetDomainType() {
		return ISMBudgetInfo.DomainType;
	}
}

/// <summary>
/// A phase record holding an enum stage and two DateTime bounds. These fields need the dedicated
/// enum and date conversion calls on the raw side.
/// </summary>
public class ISMPhase : DomainScalarDTO
{


	/// <summary>
	/// startDate and endDate default to DateTime's default value, and this class does not check
	/// that startDate comes before endDate. stage is an ISMPhaseStage enum value.
	/// </summary>
	public int id;	public string name;	public DomainExternalProjectNS.DTO.ISMPhaseStage stage;	public DateTime startDate;	public DateTime endDate;	public string type;	public string description;	public string shortName;	public int colorId;
	
	public static new readonly DomainType DomainType = new DomainType(typeof(ISMPhase), "ISMPhase", () => new ISMPhase(), -2);	
	
	public ISMPhase() {	
	}
	
	/// <summary>
	/// Uses AddEnumField and AddDateField for the typed fields instead of the generic AddField.
	/// Changing a field's type means switching to the matching Get variant in FillFromRawImpl as
	/// well.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.ISMPhase_id, id);
		AddField(rawConvertor, raw, DtoClassesIds.ISMPhase_name, name);
		// An enum gets its own call, so its raw encoding is set by AddEnumField rather than by the
		// generic path.
		AddEnumField(rawConvertor, raw, DtoClassesIds.ISMPhase_stage, stage);
		// Each DateTime field uses AddDateField, and FillFromRawImpl must read it back with
		// GetDateField.
		AddDateField(rawConvertor, raw, DtoClassesIds.ISMPhase_startDate, startDate);
		AddDateField(rawConvertor, raw, DtoClassesIds.ISMPhase_endDate, endDate);
		AddField(rawConvertor, raw, DtoClassesIds.ISMPhase_type, type);
		AddField(rawConvertor, raw, DtoClassesIds.ISMPhase_description, description);
		AddField(rawConvertor, raw, DtoClassesIds.ISMPhase_shortName, shortName);
		AddField(rawConvertor, raw, DtoClassesIds.ISMPhase_colorId, colorId);
	}
	
	/// <summary>
	/// Reads the fields in the same order as ToRawImpl, pairing GetEnumField and GetDateField with
	/// the Add variants used for writing.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.ISMPhase_id, out id);
		GetField(rawConvertor, raw, DtoClassesIds.ISMPhase_name, out name);
		GetEnumField(rawConvertor, raw, DtoClassesIds.ISMPhase_stage, out stage);
		GetDateField(rawConvertor, raw, DtoClassesIds.ISMPhase_startDate, out startDate);
		GetDateField(rawConvertor, raw, DtoClassesIds.ISMPhase_endDate, out endDate);
		GetField(rawConvertor, raw, DtoClassesIds.ISMPhase_type, out type);
		GetField(rawConvertor, raw, DtoClassesIds.ISMPhase_description, out description);
		GetField(rawConvertor, raw, DtoClassesIds.ISMPhase_shortName, out shortName);
		GetField(rawConvertor, raw, DtoClassesIds.ISMPhase_colorId, out colorId);
	}

	/// <summary>
	/// On the JSON side, enum and DateTime values use the same AppendJSONStringValue call as the
	/// other fields, unlike the raw path.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_) {
		_str_.Append(", \"id\" : ").AppendJSONStringValue(id);
		_str_.Append(", \"name\" : ").AppendJSONStringValue(name);
		_str_.Append(", \"stage\" : ").AppendJSONStringValue(stage);
		_str_.Append(", \"startDate\" : ").AppendJSONStringValue(startDate);
		_str_.Append(", \"endDate\" : ").AppendJSONStringValue(endDate);
		_str_.Append(", \"type\" : ").AppendJSONStringValue(type);
		_str_.Append(", \"description\" : ").AppendJSONStringValue(description);
		_str_.Append(", \"shortName\" : ").AppendJSONStringValue(shortName);
		_str_.Append(", \"colorId\" : ").AppendJSONStringValue(colorId);
	}
	
	protected override DomainType GetDomainType() {
		return ISMPhase.DomainType;
	}
}

/// <summary>
/// Bundles phases, steps, tags and project-level ids into one update object, with a sync-mode enum.
/// It is the outermost type in this file.
/// </summary>
public class ISMProjectStepsUpdate : DomainScalarDTO
{

	/// <summary>
	/// calendarId is a string here, while ISMAssignment.calendarId is an int. attributes is a
	/// collection of ints and tags a collection of strings, and all four collections stay null
	/// until they are assigned or filled.
	/// </summary>
	public DomainCollection<DomainExternalProjectNS.DTO.ISMPhase> phases;	public DomainCollection<DomainExternalProjectNS.DTO.ISMStep> steps;	public DomainCollection<string> tags;	public string bookingId;	public DomainCollection<int> attributes;	public string calendarId;	public string projectGroupId;	public DomainExternalProjectNS.DTO.ProjectExternalSyncMode projectExternalSyncMode;
	
	public static new readonly DomainType DomainType = new DomainType(typeof(ISMProjectStepsUpdate), "ISMProjectStepsUpdate", () => new ISMProjectStepsUpdate(), -2);	
	
	public ISMProjectStepsUpdate() {	
	}
	
	/// <summary>
	/// Writes base data first, then the collections, the ids and finally the enum, in declaration
	/// order.
	/// </summary>
	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_phases, phases);
		AddField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_steps, steps);
		AddField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_tags, tags);
		AddField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_bookingId, bookingId);
		AddField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_attributes, attributes);
		AddField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_calendarId, calendarId);
		AddField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_projectGroupId, projectGroupId);
		// projectExternalSyncMode is the only enum here, so it is the only field that goes through
		// AddEnumField.
		AddEnumField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_projectExternalSyncMode, projectExternalSyncMode);
	}
	
	/// <summary>
	/// Restores the eight fields in the write order, using GetEnumField for the sync mode.
	/// </summary>
	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_phases, out phases);
		GetField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_steps, out steps);
		GetField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_tags, out tags);
		GetField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_bookingId, out bookingId);
		GetField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_attributes, out attributes);
		GetField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_calendarId, out calendarId);
		GetField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_projectGroupId, out projectGroupId);
		GetEnumField(rawConvertor, raw, DtoClassesIds.ISMProjectStepsUpdate_projectExternalSyncMode, out projectExternalSyncMode);
	}

	/// <summary>
	/// Emits the eight fields as comma-led JSON pairs. The phases and steps collections are written
	/// through the same call as the string ids.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_) {
		_str_.Append(", \"phases\" : ").AppendJSONStringValue(phases);
		_str_.Append(", \"steps\" : ").AppendJSONStringValue(steps);
		_str_.Append(", \"tags\" : ").AppendJSONStringValue(tags);
		_str_.Append(", \"bookingId\" : ").AppendJSONStringValue(bookingId);
		_str_.Append(", \"attributes\" : ").AppendJSONStringValue(attributes);
		_str_.Append(", \"calendarId\" : ").AppendJSONStringValue(calendarId);
		_str_.Append(", \"projectGroupId\" : ").AppendJSONStringValue(projectGroupId);
		_str_.Append(", \"projectExternalSyncMode\" : ").AppendJSONStringValue(projectExternalSyncMode);
	}
	
	/// <summary>
	/// Returns the static ISMProjectStepsUpdate descriptor, keeping the instance's reported type
	/// equal to the one used to create it.
	/// </summary>
	protected override DomainType GetDomainType() {
		return ISMProjectStepsUpdate.DomainType;
	}
}


}
