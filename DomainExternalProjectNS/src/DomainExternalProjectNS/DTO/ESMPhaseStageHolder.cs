/*
 * Wraps a single ESMPhaseStage enum value in a DTO, so that a stage can be held by reference and
 * left null, as ESMPhaseChange.stage is. It converts that value to and from raw storage with the
 * enum-specific helpers, after the base data, and writes it as JSON under the key "value".
 */
namespace DomainExternalProjectNS.DTO {
  
  public class ESMPhaseStageHolder : Evsalin.Domain.DTO.DomainScalarDTO {
         public ESMPhaseStage value;
    
    
    public ESMPhaseStageHolder() {
    }
  
    protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                base.ToRawImpl<TRaw>(rawConvertor,raw);
                // The enum converter pair, AddEnumField here and GetEnumField below, must stay
                // matched.
                AddEnumField<TRaw,ESMPhaseStage>(rawConvertor, raw, DtoClassesIds.ESMPhaseStageHolder_value,this.value);
              }
  
    protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                 base.FillFromRawImpl<TRaw>(rawConvertor,raw);
                 GetEnumField(rawConvertor,raw, DtoClassesIds.ESMPhaseStageHolder_value, out this.value);
              }
  
    protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"value\" : "),this.value);
              }
  
    protected override global::Evsalin.Domain.DomainType GetDomainType() {return DomainType;}
    static public readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ESMPhaseStageHolder), "ESMPhaseStageHolder", () => {return new ESMPhaseStageHolder();}, -2);
  }
}
