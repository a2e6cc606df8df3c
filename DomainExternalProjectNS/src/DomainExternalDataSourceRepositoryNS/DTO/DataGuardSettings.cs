/*
 * Gathers three collections (project-level settings, resource-pool-level settings and a list of
 * strings named systemWords) and moves them between the object, a raw storage form and a JSON
 * fragment. The collections are handed whole to AddField, GetField and AppendJSONStringValue, so
 * this class does no per-element work. The base class runs first when writing or reading.
 */
namespace DomainExternalDataSourceRepositoryNS.DTO
{
  public class DataGuardSettings: Evsalin.Domain.DTO.DomainScalarDTO
  {
    public static readonly Evsalin.Domain.DomainType DomainType = new Evsalin.Domain.DomainType(typeof(DataGuardSettings), "DataGuardSettings", () => new DataGuardSettings(), -2 );
    /// <summary>
    /// All three collections are null after the parameterless constructor and are set only by
    /// FillFromRawImpl or by a caller assigning them.
    /// </summary>
    public DomainCollection<ProjectDataGuardSettings> projectDataGuardSettings;
    public DomainCollection<ResourcePoolDataGuardSettings> resourcePoolDataGuardSettings;
    public DomainCollection<string> systemWords;

    public  DataGuardSettings() {  
    }

    protected override void ToRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.ToRawImpl( rawConvertor, raw );
      AddField( rawConvertor, raw, DtoClassesIds.DataGuardSettings_projectDataGuardSettings, projectDataGuardSettings );
      AddField( rawConvertor, raw, DtoClassesIds.DataGuardSettings_resourcePoolDataGuardSettings, resourcePoolDataGuardSettings );
      AddField( rawConvertor, raw, DtoClassesIds.DataGuardSettings_systemWords, systemWords );
    }

    /// <summary>
    /// Reads the three collections in the same order and under the same keys that ToRawImpl writes
    /// them.
    /// </summary>
    protected override void FillFromRawImpl<TRaw>( Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor, TRaw raw ) {
      base.FillFromRawImpl( rawConvertor, raw );
      GetField( rawConvertor, raw, DtoClassesIds.DataGuardSettings_projectDataGuardSettings, out projectDataGuardSettings );
      GetField( rawConvertor, raw, DtoClassesIds.DataGuardSettings_resourcePoolDataGuardSettings, out resourcePoolDataGuardSettings );
      GetField( rawConvertor, raw, DtoClassesIds.DataGuardSettings_systemWords, out systemWords );
    }

    protected override void AddFieldsToJSON( System.Text.StringBuilder _str_ ) {
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "projectDataGuardSettings" ).Append( "\" : " ), projectDataGuardSettings );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "resourcePoolDataGuardSettings" ).Append( "\" : " ), resourcePoolDataGuardSettings );
      DomainDTO.Utils.AppendJSONStringValue( _str_.Append( ", " ).Append( "\"" ).Append( "systemWords" ).Append( "\" : " ), systemWords );
    }

    protected override Evsalin.Domain.DomainType GetDomainType() => DomainType;
  }
}
