/*
 * Wraps a single number so it can be stored in raw form and appended to JSON like the other domain
 * objects, using the generic AddField and GetField helpers.
 */
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class DecimalHolder: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DecimalHolder), "DecimalHolder", () => new DecimalHolder(), -2 );
    /// <summary>
    /// Declared as double, not C# decimal, so it carries binary floating-point precision; a fresh
    /// instance holds 0.
    /// </summary>
    public double value;

    public  DecimalHolder() {  
    }

    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.DecimalHolder_value, value );
    }

    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.DecimalHolder_value, out value );
    }

    protected override void AddFieldsToJSON( StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "value" ).Append( "\" : " ), value );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
