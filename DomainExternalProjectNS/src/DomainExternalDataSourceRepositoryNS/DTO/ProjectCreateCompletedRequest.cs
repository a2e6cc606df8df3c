/*
 * Defines a request DTO that carries a string projectDataSourceId and an int internalProjectId.
 * Raw conversion handles the base BaseAPIRequest fields first and then these two, each under its
 * own DtoClassesIds key. AddFieldsToJSON appends them after earlier members.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class ProjectCreateCompletedRequest : global::DomainExternalDataSourceRepositoryNS.DTO.BaseAPIRequest
  {
    /// <summary>
    /// Not checked for null or empty here; whatever it holds is passed to AddField and to the JSON
    /// writer.
    /// </summary>
    public string projectDataSourceId;
    public int internalProjectId;
    public ProjectCreateCompletedRequest () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.ProjectCreateCompletedRequest_projectDataSourceId, projectDataSourceId);
      // The int id is written after the string id. FillFromRawImpl reads them in the same order.
      AddField(rawConvertor, raw, DtoClassesIds.ProjectCreateCompletedRequest_internalProjectId, internalProjectId);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.ProjectCreateCompletedRequest_projectDataSourceId, out projectDataSourceId);
      // The reads replace both fields with the values found under their keys.
      GetField(rawConvertor, raw, DtoClassesIds.ProjectCreateCompletedRequest_internalProjectId, out internalProjectId);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDataSourceId\" : "), projectDataSourceId);
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"internalProjectId\" : "), internalProjectId);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ProjectCreateCompletedRequest), "ProjectCreateCompletedRequest", () => new ProjectCreateCompletedRequest(), -2);
  }
}
