/*
 * Defines a request DTO that carries an old and a new int project id. Both are written after the
 * base BaseAPIRequest fields under separate keys, read back in the same order, and appended to
 * JSON.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class ReplaceInternalProjectIdRequest : global::DomainExternalDataSourceRepositoryNS.DTO.BaseAPIRequest
  {
    public int oldProjectId;
    /// <summary>
    /// The class does not check that this differs from oldProjectId.
    /// </summary>
    public int newProjectId;
    public ReplaceInternalProjectIdRequest () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.ReplaceInternalProjectIdRequest_oldProjectId, oldProjectId);
      // The old id is written before the new one, and FillFromRawImpl reads them in that same
      // order and with the same keys.
      AddField(rawConvertor, raw, DtoClassesIds.ReplaceInternalProjectIdRequest_newProjectId, newProjectId);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      GetField(rawConvertor, raw, DtoClassesIds.ReplaceInternalProjectIdRequest_oldProjectId, out oldProjectId);
      GetField(rawConvertor, raw, DtoClassesIds.ReplaceInternalProjectIdRequest_newProjectId, out newProjectId);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"oldProjectId\" : "), oldProjectId);
      // Both ids are emitted under literal keys that match the field names.
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"newProjectId\" : "), newProjectId);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ReplaceInternalProjectIdRequest), "ReplaceInternalProjectIdRequest", () => new ReplaceInternalProjectIdRequest(), -2);
  }
}
