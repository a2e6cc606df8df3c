/*
 * Describes one project. It holds name, id and many descriptive strings, collections of ESMStep,
 * ESMPhase, GESMessage and ESMProjectIssue objects, tag and default phase id strings, one
 * TeamsInfo object and one int businessValue. It converts them to and from raw storage and JSON
 * through the DomainScalarDTO hooks. ToRawImpl, FillFromRawImpl and AddFieldsToJSON each handle
 * the 26 fields in the same order after the base data, and each field is tagged with its own
 * DtoClassesIds constant. Nested objects and collections are handed whole to the converter calls
 * and the JSON helper. No field is checked against another.
 */
namespace DomainExternalProjectNS.DTO {
  
  public class ESMProject : Evsalin.Domain.DTO.DomainScalarDTO {
         /// <summary>
         /// Every field starts at its C# default, null for references and 0 for businessValue,
         /// because the constructor is empty.
         /// </summary>
         public string name;
    
         public string id;
    
         /// <summary>
         /// A collection of ESMStep objects, written with explicit type arguments like every other
         /// collection and nested field in ToRawImpl.
         /// </summary>
         public DomainCollection<ESMStep> steps;
    
         public string keyword;
    
         public string category;
    
         public string manager;
    
         /// <summary>
         /// Holds ESMPhase objects, the same class that defines the per-phase fields, dates and
         /// enum stage.
         /// </summary>
         public DomainCollection<ESMPhase> phases;
    
         /// <summary>
         /// Plain strings; nothing here checks them against the ids inside phases.
         /// </summary>
         public DomainCollection<string> defaultPhaseIds;
    
         public string bookingId;
    
         /// <summary>
         /// Tags are kept as a collection of strings, not joined into one string.
         /// </summary>
         public DomainCollection<string> tags;
    
         public string portfolioName;
    
         public string businessName;
    
         public string entityName;
    
         public string groupId;
    
         public string owner;
    
         /// <summary>
         /// Stored as a string, so no numeric parsing or range check happens here.
         /// </summary>
         public string winProbability;
    
         /// <summary>
         /// All attributes are kept in one string; this class does not split or parse it.
         /// </summary>
         public string attributes;
    
         public string projectType;
    
         /// <summary>
         /// Like projectType and externalSystemType, a free string with no enum behind it.
         /// </summary>
         public string sapInternalProjectType;
    
         public string externalSystemType;
    
         public string calendarId;
    
         /// <summary>
         /// A collection of GESMessage objects, converted whole like the other collections.
         /// </summary>
         public DomainCollection<GESMessage> warnings;
    
         /// <summary>
         /// A single nested object rather than a collection, written with
         /// AddField&lt;TRaw,TeamsInfo&gt;.
         /// </summary>
         public TeamsInfo teamsInfo;
    
         public DomainCollection<ESMProjectIssue> issues;
    
         /// <summary>
         /// The only numeric field of the project, so it is the one member that is 0 rather than
         /// null by default.
         /// </summary>
         public int businessValue;
    
         public string sourceSystem;
    
    
    public ESMProject() {
    }
  
    /// <summary>
    /// The base call first keeps base-class data in the raw form. A new field needs a line here, a
    /// matching GetField in FillFromRawImpl, a JSON line and its own DtoClassesIds constant.
    /// </summary>
    protected override void ToRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                base.ToRawImpl<TRaw>(rawConvertor,raw);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_name,this.name);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_id,this.id);
                // Collections and nested objects state their type explicitly, while string fields
                // use the single-type AddField<TRaw>.
                AddField<TRaw,DomainCollection<ESMStep>>(rawConvertor,raw, DtoClassesIds.ESMProject_steps,this.steps);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_keyword,this.keyword);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_category,this.category);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_manager,this.manager);
                AddField<TRaw,DomainCollection<ESMPhase>>(rawConvertor,raw, DtoClassesIds.ESMProject_phases,this.phases);
                AddField<TRaw,DomainCollection<string>>(rawConvertor,raw, DtoClassesIds.ESMProject_defaultPhaseIds,this.defaultPhaseIds);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_bookingId,this.bookingId);
                AddField<TRaw,DomainCollection<string>>(rawConvertor,raw, DtoClassesIds.ESMProject_tags,this.tags);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_portfolioName,this.portfolioName);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_businessName,this.businessName);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_entityName,this.entityName);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_groupId,this.groupId);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_owner,this.owner);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_winProbability,this.winProbability);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_attributes,this.attributes);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_projectType,this.projectType);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_sapInternalProjectType,this.sapInternalProjectType);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_externalSystemType,this.externalSystemType);
                AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_calendarId,this.calendarId);
                AddField<TRaw,DomainCollection<GESMessage>>(rawConvertor,raw, DtoClassesIds.ESMProject_warnings,this.warnings);
                AddField<TRaw,TeamsInfo>(rawConvertor,raw, DtoClassesIds.ESMProject_teamsInfo,this.teamsInfo);
                AddField<TRaw,DomainCollection<ESMProjectIssue>>(rawConvertor,raw, DtoClassesIds.ESMProject_issues,this.issues);
                 // businessValue and sourceSystem come last, and both other methods also end with
                 // these two.
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_businessValue,this.businessValue);
                 AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ESMProject_sourceSystem,this.sourceSystem);
              }
  
    /// <summary>
    /// GetField takes its overload from the type of each out target, so string, int, collection and
    /// nested fields share one call form, matching the writes in ToRawImpl.
    /// </summary>
    protected override void FillFromRawImpl<TRaw>(Evsalin.Domain.Storage.IRawConvertor<TRaw> rawConvertor,TRaw raw) {
                 base.FillFromRawImpl<TRaw>(rawConvertor,raw);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_name, out this.name);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_id, out this.id);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_steps, out this.steps);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_keyword, out this.keyword);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_category, out this.category);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_manager, out this.manager);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_phases, out this.phases);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_defaultPhaseIds, out this.defaultPhaseIds);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_bookingId, out this.bookingId);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_tags, out this.tags);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_portfolioName, out this.portfolioName);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_businessName, out this.businessName);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_entityName, out this.entityName);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_groupId, out this.groupId);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_owner, out this.owner);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_winProbability, out this.winProbability);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_attributes, out this.attributes);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_projectType, out this.projectType);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_sapInternalProjectType, out this.sapInternalProjectType);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_externalSystemType, out this.externalSystemType);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_calendarId, out this.calendarId);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_warnings, out this.warnings);
                 // Restores the single TeamsInfo object through the same out-argument form as the
                 // collections.
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_teamsInfo, out this.teamsInfo);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_issues, out this.issues);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_businessValue, out this.businessValue);
                 GetField(rawConvertor,raw, DtoClassesIds.ESMProject_sourceSystem, out this.sourceSystem);
              }
  
    /// <summary>
    /// Every entry begins with a comma and a literal key, so the builder must already hold earlier
    /// JSON text; collections and nested objects are passed whole to the helper.
    /// </summary>
    protected override void AddFieldsToJSON(System.Text.StringBuilder _str_) {
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"name\" : "),this.name);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"id\" : "),this.id);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"steps\" : "),this.steps);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"keyword\" : "),this.keyword);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"category\" : "),this.category);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"manager\" : "),this.manager);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"phases\" : "),this.phases);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"defaultPhaseIds\" : "),this.defaultPhaseIds);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"bookingId\" : "),this.bookingId);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"tags\" : "),this.tags);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"portfolioName\" : "),this.portfolioName);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"businessName\" : "),this.businessName);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"entityName\" : "),this.entityName);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"groupId\" : "),this.groupId);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"owner\" : "),this.owner);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"winProbability\" : "),this.winProbability);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"attributes\" : "),this.attributes);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"projectType\" : "),this.projectType);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"sapInternalProjectType\" : "),this.sapInternalProjectType);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"externalSystemType\" : "),this.externalSystemType);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"calendarId\" : "),this.calendarId);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"warnings\" : "),this.warnings);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"teamsInfo\" : "),this.teamsInfo);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"issues\" : "),this.issues);
                // businessValue is an int but goes through the same helper as the strings around
                // it.
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"businessValue\" : "),this.businessValue);
                DomainDTO.Utils.AppendJSONStringValue(_str_.Append($", \"sourceSystem\" : "),this.sourceSystem);
              }
  
    protected override global::Evsalin.Domain.DomainType GetDomainType() {return DomainType;}
    /// <summary>
    /// The factory lambda relies on the public parameterless constructor to create empty instances.
    /// </summary>
    static public readonly global::Evsalin.Domain.DomainType DomainType = new global::Evsalin.Domain.DomainType(typeof(ESMProject), "ESMProject", () => {return new ESMProject();}, -2);
  }
}
