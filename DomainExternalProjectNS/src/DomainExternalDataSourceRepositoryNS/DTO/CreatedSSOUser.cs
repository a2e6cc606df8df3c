/*
 * Holds the same externalKey and userId pair as CreatedISMUser, but under its own DomainType name
 * and its own CreatedSSOUser keys in DtoClassesIds. Changes to one class do not carry over to the
 * other.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class CreatedSSOUser: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(CreatedSSOUser), "CreatedSSOUser", () => new CreatedSSOUser(), -2 );
    public string externalKey;
    public int userId;

    public  CreatedSSOUser() {  
    }

    /// <summary>
    /// Runs the base serialization before adding externalKey and userId. A null externalKey is
    /// passed to AddField as is, so how it is stored depends on that helper.
    /// </summary>
    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.CreatedSSOUser_externalKey, externalKey );
      AddField( rawConvertor, raw, DtoClassesIds.CreatedSSOUser_userId, userId );
    }

    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.CreatedSSOUser_externalKey, out externalKey );
      GetField( rawConvertor, raw, DtoClassesIds.CreatedSSOUser_userId, out userId );
    }

    /// <summary>
    /// Emits both fields in declaration order, each introduced by a comma and its quoted name.
    /// </summary>
    protected override void AddFieldsToJSON( System.Text.StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "externalKey" ).Append( "\" : " ), externalKey );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "userId" ).Append( "\" : " ), userId );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
