/*
 * Defines a request DTO that carries an integer step and a collection of resource pool id strings.
 * It extends BaseAPIRequest's raw conversion by writing and reading these two fields after the
 * base fields, and it adds both to the JSON text.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class LinkResourcesAfterMigrationRequest : global::DomainExternalDataSourceRepositoryNS.DTO.BaseAPIRequest
  {
    public int step;
    public DomainCollection<string> resourcePoolIds;
    public LinkResourcesAfterMigrationRequest () {}
    protected override void ToRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // The base fields are handled first. Each own field is stored under its own DtoClassesIds
      // key, and FillFromRawImpl reads those same keys, so adding or renaming a field needs
      // matching edits here, in FillFromRawImpl and in AddFieldsToJSON.
      base.ToRawImpl(rawConvertor, raw);
      AddField(rawConvertor, raw, DtoClassesIds.LinkResourcesAfterMigrationRequest_step, step);
      AddField(rawConvertor, raw, DtoClassesIds.LinkResourcesAfterMigrationRequest_resourcePoolIds, resourcePoolIds);
    }
    protected override void FillFromRawImpl <TRaw>(global::Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      // The out parameters replace step and resourcePoolIds with whatever the convertor yields for
      // their keys.
      GetField(rawConvertor, raw, DtoClassesIds.LinkResourcesAfterMigrationRequest_step, out step);
      GetField(rawConvertor, raw, DtoClassesIds.LinkResourcesAfterMigrationRequest_resourcePoolIds, out resourcePoolIds);
    }
    protected override void AddFieldsToJSON (global::System.Text.StringBuilder _str_)
    {
      // Each entry starts with ", ", so it assumes earlier members of the same object are already
      // in the builder.
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"step\" : "), step);
      global::DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePoolIds\" : "), resourcePoolIds);
    }
    protected override global::Evsalin.Domain.DomainType GetDomainType ()
    {
      return DomainType;
    }
    public static readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(LinkResourcesAfterMigrationRequest), "LinkResourcesAfterMigrationRequest", () => new LinkResourcesAfterMigrationRequest(), -2);
  }
}
