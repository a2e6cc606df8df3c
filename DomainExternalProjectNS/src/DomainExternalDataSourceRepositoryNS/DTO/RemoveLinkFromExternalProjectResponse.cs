/*
 * Defines a response with nothing beyond BaseAPIResponse. Its raw conversion defers fully to the
 * base, and its JSON hook adds no members.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class RemoveLinkFromExternalProjectResponse : global::DomainExternalDataSourceRepositoryNS.DTO.BaseAPIResponse
  {
    public RemoveLinkFromExternalProjectResponse () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.ToRawImpl(rawConvertor, raw);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
    }
    /// <summary>
    /// Empty, since there are no own fields to append.
    /// </summary>
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    /// <summary>
    /// Registers the type by name, with a factory lambda that builds blank instances.
    /// </summary>
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(RemoveLinkFromExternalProjectResponse), "RemoveLinkFromExternalProjectResponse", () => new RemoveLinkFromExternalProjectResponse(), -2);
  }
}
