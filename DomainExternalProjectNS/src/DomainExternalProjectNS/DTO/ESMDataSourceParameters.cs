/*
 * Holds an external data source's kind, a connection string and three generic string parameters.
 * It converts them to and from a raw storage form through the IRawConvertor hooks of
 * DomainScalarDTO, and also writes them as JSON text. ToRawImpl and FillFromRawImpl mirror each
 * other: each first hands off to the base class, then handles type, connection, param1, param2 and
 * param3 in that same order. Each field is tagged with its own DtoClassesIds constant.
 * AddFieldsToJSON writes the same five fields, in the same order, under literal key names.
 */
namespace DomainExternalProjectNS.DTO {
  
  public class ESMDataSourceParameters : Evsalin.Domain.DTO.DomainScalarDTO {
         /// <summary>
         /// An enum, so it goes through AddEnumField and GetEnumField rather than the plain
         /// AddField; since the constructor is empty it starts at the enum's zero value.
         /// </summary>
         public ExternalDataSourceType type;
    
         public string connection;
    
         public string param1;
    
         public string param2;
    
         public string param3;
    
    
    public ESMDataSourceParameters() {
    }
  
    /// <summary>
    /// The base call comes first so base-class data is written too; a new field here needs a
    /// matching GetField in FillFromRawImpl, a JSON line below and its own DtoClassesIds constant.
    /// </summary>
    protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                base.ToRawImpl<TRaw>(rawConvertor,raw);
                AddEnumField<TRaw,ExternalDataSourceType>(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_type,this.type);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_connection,this.connection);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param1,this.param1);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param2,this.param2);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMDataSourceParameters_param3,this.param3);
              }
  
    protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                 base.FillFromRawImpl<TRaw>(rawConvertor,raw);
                 GetEnumField(rawConvertor,raw, DtoClassesIds.ESMDataSourceParameters_type, out this.type);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMDataSourceParameters_connection, out this.connection);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMDataSourceParameters_param1, out this.param1);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMDataSourceParameters_param2, out this.param2);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMDataSourceParameters_param3, out this.param3);
              }
  
    /// <summary>
    /// Every entry begins with a comma, so the builder must already hold earlier JSON text; the key
    /// names are string literals and do not follow a field rename.
    /// </summary>
    protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"type\" : "),this.type);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"connection\" : "),this.connection);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"param1\" : "),this.param1);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"param2\" : "),this.param2);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"param3\" : "),this.param3);
              }
  
    protected override global::Evsalin.Domain.DomainType GetDomainType() {return DomainType;}
    /// <summary>
    /// The factory lambda builds empty instances through the public parameterless constructor, so
    /// that constructor has to stay.
    /// </summary>
    static public readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ESMDataSourceParameters), "ESMDataSourceParameters", () => {return new ESMDataSourceParameters();}, -2);
  }
}
