/*
 * Pairs an int id with an int value and converts them to and from a raw storage form and a JSON
 * fragment. ColorScheme keeps these both in its map and as its nocolor entry.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class Color: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(Color), "Color", () => new Color(), -2 );
    public int id;
    public int value;

    public  Color() {  
    }

    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.Color_id, id );
      AddField( rawConvertor, raw, DtoClassesIds.Color_value, value );
    }

    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.Color_id, out id );
      GetField( rawConvertor, raw, DtoClassesIds.Color_value, out value );
    }

    /// <summary>
    /// Each entry starts with ", ", so this text is meant to follow something the caller has
    /// already written. For id 3 the key part is , "id" : and then whatever AppendJSONStringValue
    /// emits for 3.
    /// </summary>
    protected override void AddFieldsToJSON( System.Text.StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "id" ).Append( "\" : " ), id );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "value" ).Append( "\" : " ), value );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
