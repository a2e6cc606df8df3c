/*
 * Defines a pipeline filter item that combines a collection of attribute filter items with a
 * PipelineTagFilterOperator. Both fields follow the base PipelineFilterItem fields. The collection
 * uses AddField/GetField, while the operator uses the enum-specific AddEnumField/GetEnumField.
 * Both fields appear in the JSON text.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class PipelineAttributeFilter : global::DomainExternalDataSourceRepositoryNS.DTO.PipelineFilterItem
  {
    public DomainCollection<PipelineAttributeFilterItem> attributes;
    public PipelineTagFilterOperator op;
    public PipelineAttributeFilter () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_attributes, attributes);
      // The operator goes through the enum helper. It must stay paired with GetEnumField in
      // FillFromRawImpl so that the same encoding is written and read.
      AddEnumField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_op, op);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_attributes, out attributes);
      GetEnumField(rawConvertor, raw, DtoClassesIds.PipelineAttributeFilter_op, out op);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      // The JSON keys are string literals, so renaming a field does not change them.
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"attributes\" : "), attributes);
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(PipelineAttributeFilter), "PipelineAttributeFilter", () => new PipelineAttributeFilter(), -2);
  }
}
