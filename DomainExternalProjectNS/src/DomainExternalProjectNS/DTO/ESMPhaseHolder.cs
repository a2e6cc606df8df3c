/*
 * Groups three collections: new ESMPhase objects, ESMPhaseChange objects and plain strings. It
 * converts them to and from raw storage and JSON through the DomainScalarDTO hooks in the order
 * newPhases, changed, removed. Each collection is handed whole to AddField, GetField and the JSON
 * helper. No elements are looped over or checked here.
 */
namespace DomainExternalProjectNS.DTO {
  
  public class ESMPhaseHolder : Evsalin.Domain.DTO.DomainScalarDTO {
         public DomainCollection<ESMPhase> newPhases;
    
         public DomainCollection<ESMPhaseChange> changed;
    
         /// <summary>
         /// Holds plain strings, the same type as the id fields of ESMPhase and ESMPhaseChange;
         /// nothing here checks them against other phases.
         /// </summary>
         public DomainCollection<string> removed;
    
    
    public ESMPhaseHolder() {
    }
  
    protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                base.ToRawImpl<TRaw>(rawConvertor,raw);
                AddField(rawConvertor,raw, DtoClassesIds.ESMPhaseHolder_newPhases,this.newPhases);
                AddField(rawConvertor,raw, DtoClassesIds.ESMPhaseHolder_changed,this.changed);
                // Given explicit type arguments, while the two calls above rely on inference from
                // the argument.
                AddField<TRaw,DomainCollection<string>>(rawConvertor,raw, DtoClassesIds.ESMPhaseHolder_removed,this.removed);
              }
  
    protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                 base.FillFromRawImpl<TRaw>(rawConvertor,raw);
                 // The three collections are restored in the order ToRawImpl wrote them.
                 GetField(rawConvertor,raw, DtoClassesIds.ESMPhaseHolder_newPhases, out this.newPhases);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMPhaseHolder_changed, out this.changed);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMPhaseHolder_removed, out this.removed);
              }
  
    protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"newPhases\" : "),this.newPhases);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"changed\" : "),this.changed);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"removed\" : "),this.removed);
              }
  
    protected override global::Evsalin.Domain.DomainType GetDomainType() {return DomainType;}
    static public readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ESMPhaseHolder), "ESMPhaseHolder", () => {return new ESMPhaseHolder();}, -2);
  }
}
