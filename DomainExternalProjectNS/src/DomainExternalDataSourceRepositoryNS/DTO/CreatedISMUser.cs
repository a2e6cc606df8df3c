/*
 * Pairs a string externalKey with an int userId and carries them between the object, a raw storage
 * form and a JSON fragment. Writing and reading both defer to the base class first and then use
 * the CreatedISMUser keys in DtoClassesIds, so the two methods must list the same fields.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class CreatedISMUser: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(CreatedISMUser), "CreatedISMUser", () => new CreatedISMUser(), -2 );
    public string externalKey;
    public int userId;

    /// <summary>
    /// Leaves externalKey null and userId zero. The DomainType factory calls this constructor, so
    /// those defaults hold until FillFromRawImpl or a caller sets the fields.
    /// </summary>
    public  CreatedISMUser() {  
    }

    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.CreatedISMUser_externalKey, externalKey );
      AddField( rawConvertor, raw, DtoClassesIds.CreatedISMUser_userId, userId );
    }

    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.CreatedISMUser_externalKey, out externalKey );
      GetField( rawConvertor, raw, DtoClassesIds.CreatedISMUser_userId, out userId );
    }

    protected override void AddFieldsToJSON( System.Text.StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "externalKey" ).Append( "\" : " ), externalKey );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "userId" ).Append( "\" : " ), userId );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
