/*
 * Defines a ValueHolder variant that stores one 64-bit value. The value is written to and read
 * from the raw form under its own key after the base fields, and it is added to the JSON output as
 * "value".
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class LongValueHolder : global::DomainExternalDataSourceRepositoryNS.DTO.ValueHolder
  {
    /// <summary>
    /// Declared as long, unlike the int used by PipelineFilterIntegerItem.
    /// </summary>
    public long value;
    public LongValueHolder () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.LongValueHolder_value, value);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      // Reads back under the same key that ToRawImpl writes, so the two key constants must stay
      // identical.
      GetField(rawConvertor, raw, DtoClassesIds.LongValueHolder_value, out value);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(LongValueHolder), "LongValueHolder", () => new LongValueHolder(), -2);
  }
}
