/*
 * Defines a request DTO that carries a project id plus nested BudgetSettings and NewSprintSettings
 * objects. Raw conversion handles the base BaseAPIRequest fields first, then projectId,
 * budgetSettings and sprintSettings in that order, each under its own DtoClassesIds key.
 * FillFromRawImpl reads them back in the same order, and AddFieldsToJSON appends all three.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class ProjectSettingsUpdatedRequest : global::DomainExternalDataSourceRepositoryNS.DTO.BaseAPIRequest
  {
    public int projectId;
    public BudgetSettings budgetSettings;
    /// <summary>
    /// The field type is NewSprintSettings, but its key and JSON name use "sprintSettings".
    /// </summary>
    public NewSprintSettings sprintSettings;
    public ProjectSettingsUpdatedRequest () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.ProjectSettingsUpdatedRequest_projectId, projectId);
      AddField(rawConvertor, raw, DtoClassesIds.ProjectSettingsUpdatedRequest_budgetSettings, budgetSettings);
      // The nested settings objects are passed to AddField whole. The class itself does not check
      // whether they are null.
      AddField(rawConvertor, raw, DtoClassesIds.ProjectSettingsUpdatedRequest_sprintSettings, sprintSettings);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.ProjectSettingsUpdatedRequest_projectId, out projectId);
      GetField(rawConvertor, raw, DtoClassesIds.ProjectSettingsUpdatedRequest_budgetSettings, out budgetSettings);
      GetField(rawConvertor, raw, DtoClassesIds.ProjectSettingsUpdatedRequest_sprintSettings, out sprintSettings);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"budgetSettings\" : "), budgetSettings);
      // The nested objects are handed to AppendJSONStringValue as they are; this class does no
      // per-member formatting.
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"sprintSettings\" : "), sprintSettings);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ProjectSettingsUpdatedRequest), "ProjectSettingsUpdatedRequest", () => new ProjectSettingsUpdatedRequest(), -2);
  }
}
