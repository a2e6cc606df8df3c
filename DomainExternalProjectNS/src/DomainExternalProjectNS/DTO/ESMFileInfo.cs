/*
 * Carries a file identifier string and an integer version and converts them to and from raw
 * storage and JSON through the DomainScalarDTO hooks, always base data first, then fileUUID, then
 * version.
 */
namespace DomainExternalProjectNS.DTO {
  
  public class ESMFileInfo : Evsalin.Domain.DTO.DomainScalarDTO {
         public string fileUUID;
    
         /// <summary>
         /// A plain int with no range check; it is 0 until it is set or filled from raw data.
         /// </summary>
         public int version;
    
    
    public ESMFileInfo() {
    }
  
    protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                base.ToRawImpl<TRaw>(rawConvertor,raw);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMFileInfo_fileUUID,this.fileUUID);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMFileInfo_version,this.version);
              }
  
    protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                 base.FillFromRawImpl<TRaw>(rawConvertor,raw);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMFileInfo_fileUUID, out this.fileUUID);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMFileInfo_version, out this.version);
              }
  
    /// <summary>
    /// Keys are literals written after a leading comma, so renaming fileUUID or version leaves the
    /// JSON keys unchanged.
    /// </summary>
    protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"fileUUID\" : "),this.fileUUID);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"version\" : "),this.version);
              }
  
    protected override global::Evsalin.Domain.DomainType GetDomainType() {return DomainType;}
    /// <summary>
    /// Shared by every instance through GetDomainType; the lambda creates new instances with the
    /// empty constructor.
    /// </summary>
    static public readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ESMFileInfo), "ESMFileInfo", () => {return new ESMFileInfo();}, -2);
  }
}
