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
  /// Elvenix field data transfer object
  /// </summary>
  public class GESElvenixField: DomainScalarDTO
  {  
    /// <summary>
    /// Id
    /// </summary>
    public String id;
    
    /// <summary>
    /// Area
    /// </summary>
    public String area;
    
    /// <summary>
    /// Name
    /// </summary>
    public String name;
    
    /// <summary>
    /// Multi select
    /// </summary>
    public Boolean multiSelect;
    
    /// <summary>
    /// Is editable
    /// </summary>
    public Boolean editable;
    
    /// <summary>
    /// Pattern
    /// </summary>
    public String pattern;
    
    /// <summary>
    /// Format hint
    /// </summary>
    public String formatHint;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public GESElvenixField()
    {
    }

    /// <summary>
    /// Put all complex field to Raw
    /// </summary>
    /// <param name="raw">RAW into which to input</param>
    /// <param name="rawConvertor">Writer</param>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // The base fields come first, so the reader sees them in the same place.
      base.ToRawImpl<TRaw>(rawConvertor, raw);
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_id, id); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_area, area); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_name, name); 
      // multiSelect and editable are bool fields; if a reader leaves them unset they default to
      // false.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_multiSelect, multiSelect); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_editable, editable); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_pattern, pattern); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_formatHint, formatHint); 
    }
    
    /// <summary>
    /// Fill all complex field from Raw
    /// </summary>
    /// <param name="raw">RAW from which to put</param>
    /// <param name="rawConvertor">Reader</param>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Reads mirror ToRawImpl field for field. Adding a field means adding it to both methods and
      // to AddFieldsToJSON.
      base.FillFromRawImpl(rawConvertor, raw);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_id, out id); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_area, out area); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_name, out name); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_multiSelect, out multiSelect); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_editable, out editable); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_pattern, out pattern); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESElvenixField_formatHint, out formatHint); 
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      // The JSON keys are written by hand and must be kept in step with the field names.
      _str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
      _str_.Append(", ").Append("\"area\" : ").AppendJSONStringValue(area);
      _str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(name);
      _str_.Append(", ").Append("\"multiSelect\" : ").AppendJSONStringValue<Boolean>(multiSelect);
      _str_.Append(", ").Append("\"editable\" : ").AppendJSONStringValue<Boolean>(editable);
      _str_.Append(", ").Append("\"pattern\" : ").AppendJSONStringValue(pattern);
      _str_.Append(", ").Append("\"formatHint\" : ").AppendJSONStringValue(formatHint);
    }
    
    ///<inheritdoc/>
    protected override DomainType GetDomainType()
    {
      // Returns the static DomainType declared below.
      return DomainType;
    }
        
    /// <summary>
    /// Class type
    /// </summary>
    public static readonly DomainType DomainType = new DomainType(typeof(GESElvenixField), "GESElvenixField", () => new GESElvenixField(), -2);
  }
}
