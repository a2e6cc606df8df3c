/*
 * Defines a request DTO that carries a project id and a DateTime timestamp. Both are written after
 * the base BaseAPIRequest fields under their own keys, read back with the same keys, and appended
 * to JSON.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class ProjectUpdatedRequest : global::DomainExternalDataSourceRepositoryNS.DTO.BaseAPIRequest
  {
    public int projectId;
    /// <summary>
    /// Stored as given. The class does no time-zone or Kind conversion before writing it.
    /// </summary>
    public global::System.DateTime timestamp;
    public ProjectUpdatedRequest () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.ProjectUpdatedRequest_projectId, projectId);
      AddField(rawConvertor, raw, DtoClassesIds.ProjectUpdatedRequest_timestamp, timestamp);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.ProjectUpdatedRequest_projectId, out projectId);
      // Reads the timestamp under the same key used in ToRawImpl, replacing the current value.
      GetField(rawConvertor, raw, DtoClassesIds.ProjectUpdatedRequest_timestamp, out timestamp);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectId\" : "), projectId);
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"timestamp\" : "), timestamp);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ProjectUpdatedRequest), "ProjectUpdatedRequest", () => new ProjectUpdatedRequest(), -2);
  }
}
