/*
 * Defines a ValueHolder that maps string keys to further ValueHolder instances, written and read
 * under one key after the base fields. Because PropertiesValueHolder is itself a ValueHolder, a
 * map entry can hold another PropertiesValueHolder, so values can nest to any depth.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class PropertiesValueHolder : global::DomainExternalDataSourceRepositoryNS.DTO.ValueHolder
  {
    /// <summary>
    /// Entries may be any ValueHolder subtype, such as LongValueHolder or another
    /// PropertiesValueHolder.
    /// </summary>
    public DomainMap<string, ValueHolder> values;
    public PropertiesValueHolder () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.PropertiesValueHolder_values, values);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.PropertiesValueHolder_values, out values);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      // The whole map is handed to AppendJSONStringValue in one call.
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"values\" : "), values);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(PropertiesValueHolder), "PropertiesValueHolder", () => new PropertiesValueHolder(), -2);
  }
}
