/*
 * Carries the ids of an external data source and an external project data source, plus new-sprint
 * and budget settings objects, and converts them to and from a raw form and to JSON text.
 * ToRawImpl and FillFromRawImpl each first delegate to the base class, then handle the same four
 * fields under matching DtoClassesIds keys. AddFieldsToJSON emits those four fields as name/value
 * pairs.
 */
using DomainDTO;
using System;
using System.Text;
using System.Runtime.Serialization.Json;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Exceptions;
using Evsalin.Domain.Storage;
using DomainExternalProjectNS.DTO;

namespace DomainExternalProjectNS.DTO
{
  /// <summary>
  /// DTO with changes
  /// </summary>
  public class GESChangesAfterApply: DomainScalarDTO
  {  
    /// <summary>
    /// External data source id
    /// </summary>
    public String externalDataSourceId;
    
    /// <summary>
    /// External project data source id
    /// </summary>
    public String externalProjectDataSourceId;
    
    /// <summary>
    /// A nested settings object rather than a string. It is written and read through the
    /// AddField/GetField overloads that take its type as a second type argument.
    /// </summary>
    public GESNewSprintSettings newSprintSettings;
    
    public GESBudgetSettings budgetSettings;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public GESChangesAfterApply()
    {
    }

    /// <summary>
    /// Put all complex field to Raw
    /// </summary>
    /// <param name="raw">RAW into which to input</param>
    /// <param name="rawConvertor">Writer</param>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // The base class's own fields go into the raw first. The four fields below are added after
      // them.
      base.ToRawImpl<TRaw>(rawConvertor, raw);
      // Each value is stored under its DtoClassesIds key. FillFromRawImpl must read with the same
      // key and type, or the value will not round-trip.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESChangesAfterApply_externalDataSourceId, externalDataSourceId); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESChangesAfterApply_externalProjectDataSourceId, externalProjectDataSourceId); 
      base.AddField<TRaw, GESNewSprintSettings>(rawConvertor, raw, DtoClassesIds.GESChangesAfterApply_newSprintSettings, newSprintSettings);
      base.AddField<TRaw, GESBudgetSettings>(rawConvertor, raw, DtoClassesIds.GESChangesAfterApply_budgetSettings, budgetSettings);
    }
    
    /// <summary>
    /// Fill all complex field from Raw
    /// </summary>
    /// <param name="raw">RAW from which to put</param>
    /// <param name="rawConvertor">Reader</param>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      // These are out arguments, so C# requires GetField to assign the field. Every field is
      // therefore set on return, whatever the raw holds.
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESChangesAfterApply_externalDataSourceId, out externalDataSourceId); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESChangesAfterApply_externalProjectDataSourceId, out externalProjectDataSourceId); 
      base.GetField<TRaw, GESNewSprintSettings>(rawConvertor, raw, DtoClassesIds.GESChangesAfterApply_newSprintSettings, out newSprintSettings);
      base.GetField<TRaw, GESBudgetSettings>(rawConvertor, raw, DtoClassesIds.GESChangesAfterApply_budgetSettings, out budgetSettings);
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      // Every entry starts with ", " instead of ending with one, so no comma is left after the
      // last field.
      _str_.Append(", ").Append("\"externalDataSourceId\" : ").AppendJSONStringValue(externalDataSourceId);
      _str_.Append(", ").Append("\"externalProjectDataSourceId\" : ").AppendJSONStringValue(externalProjectDataSourceId);
      _str_.Append(", ").Append("\"newSprintSettings\" : ").AppendJSONStringValue<GESNewSprintSettings>(newSprintSettings);
      _str_.Append(", ").Append("\"budgetSettings\" : ").AppendJSONStringValue<GESBudgetSettings>(budgetSettings);
    }
    
    ///<inheritdoc/>
    protected override DomainType GetDomainType()
    {
      // Returns the shared static DomainType, so every instance reports the same type object.
      return DomainType;
    }
        
    /// <summary>
    /// Class type
    /// </summary>
    public static readonly DomainType DomainType = new DomainType(typeof(GESChangesAfterApply), "GESChangesAfterApply", () => new GESChangesAfterApply(), -2);
  }
}
