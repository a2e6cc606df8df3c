/*
 * Defines a pipeline filter item made of a collection of tag strings and a
 * PipelineTagFilterOperator. The tags use the general field helpers and the operator uses the enum
 * helpers. Both are handled after the base PipelineFilterItem fields and appended to JSON under
 * their field names.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class PipelineTagFilter : global::DomainExternalDataSourceRepositoryNS.DTO.PipelineFilterItem
  {
    public DomainCollection<string> tags;
    public PipelineTagFilterOperator op;
    public PipelineTagFilter () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_tags, tags);
      // The operator is written with the enum helper. The matching read in FillFromRawImpl uses
      // GetEnumField.
      AddEnumField(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_op, op);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_tags, out tags);
      // The out parameters replace tags and op with the values the convertor yields.
      GetEnumField(rawConvertor, raw, DtoClassesIds.PipelineTagFilter_op, out op);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"tags\" : "), tags);
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(PipelineTagFilter), "PipelineTagFilter", () => new PipelineTagFilter(), -2);
  }
}
