/*
 * Defines a pipeline filter item that pairs a double priority with a
 * PipelinePriorityFilterCondition. The priority is stored with the general field helper and the
 * condition with the enum helpers. Each is written after the base PipelineFilterItem fields, under
 * its own key, and both appear in JSON.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class PipelinePriorityFilter : global::DomainExternalDataSourceRepositoryNS.DTO.PipelineFilterItem
  {
    /// <summary>
    /// Floating point; the class does no rounding or range check on it.
    /// </summary>
    public double priority;
    public PipelinePriorityFilterCondition condition;
    public PipelinePriorityFilter () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_priority, priority);
      // The condition uses the enum helper. This must stay paired with GetEnumField in
      // FillFromRawImpl.
      AddEnumField(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_condition, condition);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_priority, out priority);
      // Reads in the same order as ToRawImpl writes: priority, then condition.
      GetEnumField(rawConvertor, raw, DtoClassesIds.PipelinePriorityFilter_condition, out condition);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"priority\" : "), priority);
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"condition\" : "), condition);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(PipelinePriorityFilter), "PipelinePriorityFilter", () => new PipelinePriorityFilter(), -2);
  }
}
