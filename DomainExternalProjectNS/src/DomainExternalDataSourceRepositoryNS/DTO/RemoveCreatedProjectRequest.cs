/*
 * Defines a request DTO that carries one string, projectDataSourceId. It is written after the base
 * BaseAPIRequest fields under its own key, read back with the same key, and appended to JSON.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class RemoveCreatedProjectRequest : global::DomainExternalDataSourceRepositoryNS.DTO.BaseAPIRequest
  {
    /// <summary>
    /// Not checked for null or empty in this class.
    /// </summary>
    public string projectDataSourceId;
    public RemoveCreatedProjectRequest () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.RemoveCreatedProjectRequest_projectDataSourceId, projectDataSourceId);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      // The out parameter replaces projectDataSourceId with the value the convertor yields.
      GetField(rawConvertor, raw, DtoClassesIds.RemoveCreatedProjectRequest_projectDataSourceId, out projectDataSourceId);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      // The leading comma means this entry follows members already written for the object.
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDataSourceId\" : "), projectDataSourceId);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(RemoveCreatedProjectRequest), "RemoveCreatedProjectRequest", () => new RemoveCreatedProjectRequest(), -2);
  }
}
