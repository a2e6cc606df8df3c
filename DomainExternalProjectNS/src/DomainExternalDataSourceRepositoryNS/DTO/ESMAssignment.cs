/*
 * Holds one assignment with sixteen fields: string id, groupId, resourceId, suggestedGroupId and
 * suggestedResourceId, four double work figures, an int ucltDuration, hid and relatedBudgetHid
 * strings, an isUCLT flag, a per-day hours override, and two nested collections of ESMAllocation
 * and ESMTimesheetInterval objects. ToRawImpl, FillFromRawImpl and AddFieldsToJSON each walk the
 * same sixteen fields in declaration order, the first two after the base class, each field under
 * its own ESMAssignment key in DtoClassesIds. Because the list is repeated by hand in three
 * places, a field added to one method but not the others is left out in that direction.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class ESMAssignment: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMAssignment), "ESMAssignment", () => new ESMAssignment(), -2 );
    public string id;
    public string groupId;
    public string resourceId;
    /// <summary>
    /// The suggested ids sit beside groupId and resourceId as separate strings. Nothing here ties
    /// them together, so either pair may be null on its own.
    /// </summary>
    public string suggestedGroupId;
    public string suggestedResourceId;
    /// <summary>
    /// Four doubles hold work amounts and units. All default to 0 on a fresh instance and are
    /// stored as given, with no range checks in this class.
    /// </summary>
    public double actualWork;
    public double remainingWork;
    public double baselineWork;
    public double assignmentUnits;
    /// <summary>
    /// An int, unlike the double work fields, so it cannot hold fractions. It is written and read
    /// under its own key like the rest.
    /// </summary>
    public int ucltDuration;
    public string hid;
    public string relatedBudgetHid;
    /// <summary>
    /// Both collections are null until set or read back and are handed whole to the helpers, so
    /// their elements are not converted here.
    /// </summary>
    public DomainCollection<ESMAllocation> allocations;
    public DomainCollection<ESMTimesheetInterval> timesheet;
    /// <summary>
    /// Defaults to false. It is stored and emitted independently of ucltDuration, so this class
    /// does not keep the two consistent.
    /// </summary>
    public bool isUCLT;
    /// <summary>
    /// The field name, its DtoClassesIds key and its JSON name all use this exact spelling, so a
    /// rename must change all three together. A fresh instance holds 0.
    /// </summary>
    public double overridenWorkingHoursPerDay;

    public  ESMAssignment() {  
    }

    /// <summary>
    /// Writes the base state, then every field in declaration order. Nulls in the string and
    /// collection fields go to AddField unchanged.
    /// </summary>
    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_id, id );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_groupId, groupId );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_resourceId, resourceId );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_suggestedGroupId, suggestedGroupId );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_suggestedResourceId, suggestedResourceId );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_actualWork, actualWork );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_remainingWork, remainingWork );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_baselineWork, baselineWork );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_assignmentUnits, assignmentUnits );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_ucltDuration, ucltDuration );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_hid, hid );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_relatedBudgetHid, relatedBudgetHid );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_allocations, allocations );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_timesheet, timesheet );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_isUCLT, isUCLT );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAssignment_overridenWorkingHoursPerDay, overridenWorkingHoursPerDay );
    }

    /// <summary>
    /// Each out argument overwrites the current field value, so calling this on a used instance
    /// replaces all sixteen fields, not just those that differ.
    /// </summary>
    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_id, out id );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_groupId, out groupId );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_resourceId, out resourceId );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_suggestedGroupId, out suggestedGroupId );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_suggestedResourceId, out suggestedResourceId );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_actualWork, out actualWork );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_remainingWork, out remainingWork );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_baselineWork, out baselineWork );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_assignmentUnits, out assignmentUnits );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_ucltDuration, out ucltDuration );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_hid, out hid );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_relatedBudgetHid, out relatedBudgetHid );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_allocations, out allocations );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_timesheet, out timesheet );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_isUCLT, out isUCLT );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAssignment_overridenWorkingHoursPerDay, out overridenWorkingHoursPerDay );
    }

    /// <summary>
    /// Emits the sixteen keys in declaration order, each starting with a comma. For an instance
    /// with id A1 the result begins , "id" : followed by the helper's rendering of A1.
    /// </summary>
    protected override void AddFieldsToJSON( System.Text.StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "id" ).Append( "\" : " ), id );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "groupId" ).Append( "\" : " ), groupId );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "resourceId" ).Append( "\" : " ), resourceId );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "suggestedGroupId" ).Append( "\" : " ), suggestedGroupId );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "suggestedResourceId" ).Append( "\" : " ), suggestedResourceId );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "actualWork" ).Append( "\" : " ), actualWork );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "remainingWork" ).Append( "\" : " ), remainingWork );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "baselineWork" ).Append( "\" : " ), baselineWork );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "assignmentUnits" ).Append( "\" : " ), assignmentUnits );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "ucltDuration" ).Append( "\" : " ), ucltDuration );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "hid" ).Append( "\" : " ), hid );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "relatedBudgetHid" ).Append( "\" : " ), relatedBudgetHid );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "allocations" ).Append( "\" : " ), allocations );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "timesheet" ).Append( "\" : " ), timesheet );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "isUCLT" ).Append( "\" : " ), isUCLT );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "overridenWorkingHoursPerDay" ).Append( "\" : " ), overridenWorkingHoursPerDay );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
