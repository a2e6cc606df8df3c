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
  /// Parameter mapping
  /// </summary>
  public class GESFieldMapping: DomainScalarDTO
  {  
    /// <summary>
    /// Elvenix field id
    /// </summary>
    public String elvenixfFieldId;
    
    /// <summary>
    /// External field ids
    /// </summary>
    public DomainCollection<string> externalField;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public GESFieldMapping()
    {
    }

    /// <summary>
    /// Put all complex field to Raw
    /// </summary>
    /// <param name="raw">RAW into which to input</param>
    /// <param name="rawConvertor">Writer</param>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // The base fields come first, keeping write and read aligned.
      base.ToRawImpl<TRaw>(rawConvertor, raw);
      // The field and its id are both spelled "elvenixfFieldId". Keep that spelling, or the field
      // no longer matches stored data or the JSON key.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESFieldMapping_elvenixfFieldId, elvenixfFieldId); 
      // externalField holds several ids, so one elvenix field can map to more than one external
      // field.
      base.AddField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.GESFieldMapping_externalField, externalField);
    }
    
    /// <summary>
    /// Fill all complex field from Raw
    /// </summary>
    /// <param name="raw">RAW from which to put</param>
    /// <param name="rawConvertor">Reader</param>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Reads pair with the two writes above through the same ids.
      base.FillFromRawImpl(rawConvertor, raw);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESFieldMapping_elvenixfFieldId, out elvenixfFieldId); 
      base.GetField<TRaw, DomainCollection<string>>(rawConvertor, raw, DtoClassesIds.GESFieldMapping_externalField, out externalField);
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      // The JSON key carries the same "elvenixfFieldId" spelling as the field.
      _str_.Append(", ").Append("\"elvenixfFieldId\" : ").AppendJSONStringValue(elvenixfFieldId);
      _str_.Append(", ").Append("\"externalField\" : ").AppendJSONStringValue<DomainCollection<string>>(externalField);
    }
    
    ///<inheritdoc/>
    protected override DomainType GetDomainType()
    {
      // Returns the static DomainType.
      return DomainType;
    }
        
    /// <summary>
    /// Class type
    /// </summary>
    public static readonly DomainType DomainType = new DomainType(typeof(GESFieldMapping), "GESFieldMapping", () => new GESFieldMapping(), -2);
  }
}
