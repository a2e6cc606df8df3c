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
  /// External field
  /// </summary>
  public class GESExternalField: DomainScalarDTO
  {  
    /// <summary>
    /// Id
    /// </summary>
    public String id;
    
    /// <summary>
    /// Name
    /// </summary>
    public String name;
    
    /// <summary>
    /// Is custom
    /// </summary>
    public Boolean isCustom;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public GESExternalField()
    {
    }

    /// <summary>
    /// Put all complex field to Raw
    /// </summary>
    /// <param name="raw">RAW into which to input</param>
    /// <param name="rawConvertor">Writer</param>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // The base fields are written ahead of id, name and isCustom.
      base.ToRawImpl<TRaw>(rawConvertor, raw);
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESExternalField_id, id); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESExternalField_name, name); 
      // isCustom is a bool, so an unset value reads back as false.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESExternalField_isCustom, isCustom); 
    }
    
    /// <summary>
    /// Fill all complex field from Raw
    /// </summary>
    /// <param name="raw">RAW from which to put</param>
    /// <param name="rawConvertor">Reader</param>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Reads use the same ids and order as the writes above.
      base.FillFromRawImpl(rawConvertor, raw);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESExternalField_id, out id); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESExternalField_name, out name); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESExternalField_isCustom, out isCustom); 
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      // The JSON keys match the field names exactly.
      _str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
      _str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(name);
      _str_.Append(", ").Append("\"isCustom\" : ").AppendJSONStringValue<Boolean>(isCustom);
    }
    
    ///<inheritdoc/>
    protected override DomainType GetDomainType()
    {
      // Returns the shared static DomainType.
      return DomainType;
    }
        
    /// <summary>
    /// Class type
    /// </summary>
    public static readonly DomainType DomainType = new DomainType(typeof(GESExternalField), "GESExternalField", () => new GESExternalField(), -2);
  }
}
