/*
 * Defines a pipeline filter item that holds a single int. The int is written after the base
 * PipelineFilterItem fields under its own key, read back the same way, and shown in JSON as
 * "value".
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class PipelineFilterIntegerItem : global::DomainExternalDataSourceRepositoryNS.DTO.PipelineFilterItem
  {
    /// <summary>
    /// A 32-bit int; LongValueHolder uses long for its value instead.
    /// </summary>
    public int value;
    public PipelineFilterIntegerItem () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.PipelineFilterIntegerItem_value, value);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      // The read replaces value, and its key must match the one used in ToRawImpl.
      GetField(rawConvertor, raw, DtoClassesIds.PipelineFilterIntegerItem_value, out value);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(PipelineFilterIntegerItem), "PipelineFilterIntegerItem", () => new PipelineFilterIntegerItem(), -2);
  }
}
