/*
 * Holds three bool flags (supported, enabled, ignoreBacklog) and three int values (interval,
 * duration, maxRunning). It converts them to and from raw storage and JSON through the
 * DomainScalarDTO hooks. All three methods list the six fields in the same order after the base
 * data, and each field is tagged with its own DtoClassesIds constant. No field is checked or
 * derived from another; values pass through unchanged.
 */
namespace DomainExternalProjectNS.DTO {
  
  public class ESMNewSprintSettings : Evsalin.Domain.DTO.DomainScalarDTO {
         /// <summary>
         /// Starts false, like the other two bools, because the constructor sets nothing.
         /// </summary>
         public bool supported;
    
         public bool enabled;
    
         /// <summary>
         /// Together with duration and maxRunning, any int, including zero or a negative number, is
         /// stored and restored as is, since no method here checks a range.
         /// </summary>
         public int interval;
    
         public int duration;
    
         public int maxRunning;
    
         public bool ignoreBacklog;
    
    
    public ESMNewSprintSettings() {
    }
  
    /// <summary>
    /// Every field here is a bool or int, so the plain AddField overload covers them all; the base
    /// call first keeps base-class data in the raw form.
    /// </summary>
    protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                base.ToRawImpl<TRaw>(rawConvertor,raw);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMNewSprintSettings_supported,this.supported);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMNewSprintSettings_enabled,this.enabled);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMNewSprintSettings_interval,this.interval);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMNewSprintSettings_duration,this.duration);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMNewSprintSettings_maxRunning,this.maxRunning);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMNewSprintSettings_ignoreBacklog,this.ignoreBacklog);
              }
  
    /// <summary>
    /// Reads the fields back in the order ToRawImpl wrote them, each into the field itself through
    /// an out argument.
    /// </summary>
    protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                 base.FillFromRawImpl<TRaw>(rawConvertor,raw);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMNewSprintSettings_supported, out this.supported);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMNewSprintSettings_enabled, out this.enabled);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMNewSprintSettings_interval, out this.interval);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMNewSprintSettings_duration, out this.duration);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMNewSprintSettings_maxRunning, out this.maxRunning);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMNewSprintSettings_ignoreBacklog, out this.ignoreBacklog);
              }
  
    /// <summary>
    /// The same JSON helper is called for the bool and int fields alike; the key names are literals
    /// and must be edited by hand if a field is renamed.
    /// </summary>
    protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"supported\" : "),this.supported);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"enabled\" : "),this.enabled);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"interval\" : "),this.interval);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"duration\" : "),this.duration);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"maxRunning\" : "),this.maxRunning);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"ignoreBacklog\" : "),this.ignoreBacklog);
              }
  
    protected override global::Evsalin.Domain.DomainType GetDomainType() {return DomainType;}
    /// <summary>
    /// The lambda builds an empty instance with the parameterless constructor.
    /// </summary>
    static public readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ESMNewSprintSettings), "ESMNewSprintSettings", () => {return new ESMNewSprintSettings();}, -2);
  }
}
