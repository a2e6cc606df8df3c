/*
 * Groups Color objects in an int-keyed map and keeps a separate Color for nocolor, converting both
 * to and from raw storage and JSON. The nested Color objects are passed whole to AddField,
 * GetField and AppendJSONStringValue, so this class never converts their fields itself.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class ColorScheme: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(ColorScheme), "ColorScheme", () => new ColorScheme(), -2 );
    public DomainMap<int,Color> colors;
    public Color nocolor;

    public  ColorScheme() {  
    }

    /// <summary>
    /// Base class state is written first, then colors and nocolor. FillFromRawImpl reads the same
    /// keys, so a new field needs a DtoClassesIds key that both methods use.
    /// </summary>
    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.ColorScheme_colors, colors );
      AddField( rawConvertor, raw, DtoClassesIds.ColorScheme_nocolor, nocolor );
    }

    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.ColorScheme_colors, out colors );
      GetField( rawConvertor, raw, DtoClassesIds.ColorScheme_nocolor, out nocolor );
    }

    protected override void AddFieldsToJSON( System.Text.StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "colors" ).Append( "\" : " ), colors );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "nocolor" ).Append( "\" : " ), nocolor );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
