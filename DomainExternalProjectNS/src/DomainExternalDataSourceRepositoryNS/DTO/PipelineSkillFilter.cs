/*
 * Defines a pipeline filter item that holds a collection of skill filter items and a
 * PipelineTagFilterOperator. The collection is stored and read through AddField/GetField and the
 * operator through the enum helpers. Both follow the base PipelineFilterItem fields under their
 * own keys and are appended to JSON.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class PipelineSkillFilter : global::DomainExternalDataSourceRepositoryNS.DTO.PipelineFilterItem
  {
    public DomainCollection<PipelineSkillFilterItem> skills;
    /// <summary>
    /// Uses the same operator enum type as PipelineTagFilter and PipelineAttributeFilter.
    /// </summary>
    public PipelineTagFilterOperator op;
    public PipelineSkillFilter () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_skills, skills);
      // The enum helper here must stay paired with GetEnumField in FillFromRawImpl.
      AddEnumField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_op, op);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_skills, out skills);
      GetEnumField(rawConvertor, raw, DtoClassesIds.PipelineSkillFilter_op, out op);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      // Both entries open with a comma, so they extend members already written for this object.
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skills\" : "), skills);
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"op\" : "), op);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(PipelineSkillFilter), "PipelineSkillFilter", () => new PipelineSkillFilter(), -2);
  }
}
