/*
 * Holds string id, groupId and resourceId, double actualWork, remainingWork and assignmentUnits,
 * and a nested ESMBudgetInfo, and moves them to and from a raw storage form and into a JSON
 * fragment. ESMAssignment keeps a collection of these in its allocations field. All three methods
 * handle the seven fields in declaration order under the ESMAllocation keys in DtoClassesIds; the
 * raw conversions run after the base class.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class ESMAllocation: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ESMAllocation), "ESMAllocation", () => new ESMAllocation(), -2 );
    public string id;
    public string groupId;
    public string resourceId;
    public double actualWork;
    public double remainingWork;
    /// <summary>
    /// A nested DTO that is null on a fresh instance. It is passed whole to the helpers, so this
    /// class never touches its inner fields.
    /// </summary>
    public ESMBudgetInfo budgetInfo;
    public double assignmentUnits;

    public  ESMAllocation() {  
    }

    /// <summary>
    /// A field added here needs a matching GetField in FillFromRawImpl and an entry in
    /// AddFieldsToJSON, all keyed by one new DtoClassesIds constant. Otherwise the field is written
    /// but never read back.
    /// </summary>
    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAllocation_id, id );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAllocation_groupId, groupId );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAllocation_resourceId, resourceId );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAllocation_actualWork, actualWork );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAllocation_remainingWork, remainingWork );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAllocation_budgetInfo, budgetInfo );
      AddField( rawConvertor, raw, DtoClassesIds.ESMAllocation_assignmentUnits, assignmentUnits );
    }

    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAllocation_id, out id );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAllocation_groupId, out groupId );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAllocation_resourceId, out resourceId );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAllocation_actualWork, out actualWork );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAllocation_remainingWork, out remainingWork );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAllocation_budgetInfo, out budgetInfo );
      GetField( rawConvertor, raw, DtoClassesIds.ESMAllocation_assignmentUnits, out assignmentUnits );
    }

    /// <summary>
    /// For actualWork 8.5 the key part appended is , "actualWork" : and the number itself is
    /// formatted by AppendJSONStringValue.
    /// </summary>
    protected override void AddFieldsToJSON( System.Text.StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "id" ).Append( "\" : " ), id );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "groupId" ).Append( "\" : " ), groupId );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "resourceId" ).Append( "\" : " ), resourceId );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "actualWork" ).Append( "\" : " ), actualWork );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "remainingWork" ).Append( "\" : " ), remainingWork );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "budgetInfo" ).Append( "\" : " ), budgetInfo );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "assignmentUnits" ).Append( "\" : " ), assignmentUnits );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
