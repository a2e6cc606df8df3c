/*
 * Describes a change to one phase. Its id is a bare string, while name, dates, description and
 * stage are each wrapped in a holder object. It converts them to and from raw storage and JSON
 * through the DomainScalarDTO hooks, base data first. The field order is the same in all three
 * methods: id, name, startDate, endDate, description, stage. This differs from the order used by
 * ESMPhase.
 */
namespace DomainExternalProjectNS.DTO{
  
  public class ESMPhaseChange : Evsalin.Domain.DTO.DomainScalarDTO{
         /// <summary>
         /// The only unwrapped field; it is written with the explicit AddField&lt;TRaw&gt;
         /// overload.
         /// </summary>
         public string id;
    
         public StringHolder name;

         public DateHolder startDate;

         public DateHolder endDate;

         public StringHolder description;

         /// <summary>
         /// Unlike ESMPhase.stage, this is a reference to an ESMPhaseStageHolder, so it can be
         /// null, while a bare enum always has a value.
         /// </summary>
         public ESMPhaseStageHolder stage;
    
    
    public ESMPhaseChange() {
    }
  
    protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                base.ToRawImpl<TRaw>(rawConvertor,raw);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_id,this.id);
                // No type arguments are given, so the AddField overload is picked from the holder
                // type of the argument.
                AddField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_name, name);
                AddField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_startDate, startDate);
                AddField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_endDate, endDate);
                AddField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_description, description);
                AddField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_stage, stage);
              }
  
    protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                 base.FillFromRawImpl<TRaw>(rawConvertor,raw);
                GetField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_id, out this.id);
                // Each holder field is filled through an out argument whose type selects the
                // GetField overload, matching the AddField used for it above.
                GetField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_name, out name);
                GetField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_startDate, out startDate);
                GetField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_endDate, out endDate);
                GetField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_description, out description);
                GetField(rawConvertor, raw, DtoClassesIds.ESMPhaseChange_stage, out stage);
              }
  
    /// <summary>
    /// Holder fields are passed to the JSON helper as whole objects, not as their inner values.
    /// </summary>
    protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"id\" : "),this.id);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"name\" : "),name);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"startDate\" : "),startDate);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"endDate\" : "),endDate);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"description\" : "),description);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"stage\" : "),stage);
              }
  
    protected override global::Evsalin.Domain.DomainType GetDomainType() {return DomainType;}
    static public readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ESMPhaseChange), "ESMPhaseChange", () => {return new ESMPhaseChange();}, -2);
  }
}
