/*
 * Describes one phase with an id, a name, an enum stage, start and end dates, a type string and a
 * description. It converts these to and from raw storage and JSON through the DomainScalarDTO
 * hooks. Each field kind has its own converter pair: AddEnumField and GetEnumField for the stage,
 * AddDateField and GetDateField for the two dates, and plain AddField and GetField for the
 * strings. All three methods keep the same field order after the base data.
 */
namespace DomainExternalProjectNS.DTO {
  
  public class ESMPhase : Evsalin.Domain.DTO.DomainScalarDTO {
         public string id;
    
         public string name;
    
         /// <summary>
         /// A bare enum value type, so it always holds some stage and can never be null.
         /// </summary>
         public ESMPhaseStage stage;
    
         /// <summary>
         /// A value type that starts at DateTime.MinValue until set; nothing here checks that it
         /// comes before endDate.
         /// </summary>
         public System.DateTime startDate;
    
         public System.DateTime endDate;
    
         /// <summary>
         /// A free string, unlike the enum stage, so no set of allowed values is enforced here.
         /// </summary>
         public string type;
    
         public string description;
    
    
    public ESMPhase() {
    }
  
    /// <summary>
    /// Using the plain AddField for a date or enum field would skip the dedicated date and enum
    /// converters; keep each field on its matching Add/Get pair.
    /// </summary>
    protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                base.ToRawImpl<TRaw>(rawConvertor,raw);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMPhase_id,this.id);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMPhase_name,this.name);
                AddEnumField<TRaw,ESMPhaseStage>(rawConvertor, raw, DtoClassesIds.ESMPhase_stage,this.stage);
                AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMPhase_startDate,this.startDate);
                AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMPhase_endDate,this.endDate);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMPhase_type,this.type);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMPhase_description,this.description);
              }
  
    /// <summary>
    /// Reads each field with the Get method that matches the Add method used in ToRawImpl, in the
    /// same order.
    /// </summary>
    protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                 base.FillFromRawImpl<TRaw>(rawConvertor,raw);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMPhase_id, out this.id);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMPhase_name, out this.name);
                 GetEnumField(rawConvertor,raw, DtoClassesIds.ESMPhase_stage, out this.stage);
                 GetDateField(rawConvertor,raw, DtoClassesIds.ESMPhase_startDate, out this.startDate);
                 GetDateField(rawConvertor,raw, DtoClassesIds.ESMPhase_endDate, out this.endDate);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMPhase_type, out this.type);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMPhase_description, out this.description);
              }
  
    /// <summary>
    /// The stage, date and string fields all go through the same JSON helper; each key is a literal
    /// preceded by a comma.
    /// </summary>
    protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"id\" : "),this.id);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"name\" : "),this.name);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"stage\" : "),this.stage);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"startDate\" : "),this.startDate);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"endDate\" : "),this.endDate);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"type\" : "),this.type);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"description\" : "),this.description);
              }
  
    protected override global::Evsalin.Domain.DomainType GetDomainType() {return DomainType;}
    static public readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ESMPhase), "ESMPhase", () => {return new ESMPhase();}, -2);
  }
}
