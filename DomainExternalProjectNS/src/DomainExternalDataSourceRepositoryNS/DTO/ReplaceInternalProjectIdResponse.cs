/*
 * Defines a response that adds one int, instanceId, to BaseAPIResponse. It is written after the
 * base fields under its own key, read back with that key, and appended to JSON.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class ReplaceInternalProjectIdResponse : global::DomainExternalDataSourceRepositoryNS.DTO.BaseAPIResponse
  {
    public int instanceId;
    public ReplaceInternalProjectIdResponse () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.ReplaceInternalProjectIdResponse_instanceId, instanceId);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      // The read replaces instanceId. If the key constants in ToRawImpl and here ever differ, the
      // round trip loses the value.
      GetField(rawConvertor, raw, DtoClassesIds.ReplaceInternalProjectIdResponse_instanceId, out instanceId);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      // The entry opens with a comma, so earlier members of the object must already be in the
      // builder.
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), instanceId);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ReplaceInternalProjectIdResponse), "ReplaceInternalProjectIdResponse", () => new ReplaceInternalProjectIdResponse(), -2);
  }
}
