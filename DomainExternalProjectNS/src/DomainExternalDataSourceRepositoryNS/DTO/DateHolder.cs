/*
 * Wraps a single DateTime so it can be stored and shown like the other domain objects. It is
 * written and read through the date-specific AddDateField and GetDateField helpers rather than the
 * generic AddField and GetField.
 */
using System;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class DateHolder: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DateHolder), "DateHolder", () => new DateHolder(), -2 );
    /// <summary>
    /// As a DateTime struct it is never null; a fresh instance holds DateTime.MinValue until it is
    /// set or read back.
    /// </summary>
    public DateTime value;

    public  DateHolder() {  
    }

    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddDateField( rawConvertor, raw, DtoClassesIds.DateHolder_value, value );
    }

    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetDateField( rawConvertor, raw, DtoClassesIds.DateHolder_value, out value );
    }

    protected override void AddFieldsToJSON( StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "value" ).Append( "\" : " ), value );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
