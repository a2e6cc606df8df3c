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
  /// Connection parameters
  /// </summary>
  public class GESConnectionParameters: DomainScalarDTO
  {  
    /// <summary>
    /// System type
    /// </summary>
    public String systemType;
    
    /// <summary>
    /// Connection id
    /// </summary>
    public String connectionId;
    
    /// <summary>
    /// Parameters
    /// </summary>
    public DomainMap<String, String> parameters;
    
    /// <summary>
    /// Editable connection instance
    /// </summary>
    public String editableInstanceId;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public GESConnectionParameters()
    {
    }

    /// <summary>
    /// Put all complex field to Raw
    /// </summary>
    /// <param name="raw">RAW into which to input</param>
    /// <param name="rawConvertor">Writer</param>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // The base fields come first, keeping this aligned with FillFromRawImpl.
      base.ToRawImpl<TRaw>(rawConvertor, raw);
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameters_systemType, systemType); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameters_connectionId, connectionId); 
      // The parameters map is stored as a single field, so keys and values are both strings and no
      // typed values are kept.
      base.AddField<TRaw, DomainMap<String, String>>(rawConvertor, raw, DtoClassesIds.GESConnectionParameters_parameters, parameters);
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameters_editableInstanceId, editableInstanceId); 
    }
    
    /// <summary>
    /// Fill all complex field from Raw
    /// </summary>
    /// <param name="raw">RAW from which to put</param>
    /// <param name="rawConvertor">Reader</param>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Reads follow the same ids and order as ToRawImpl.
      base.FillFromRawImpl(rawConvertor, raw);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameters_systemType, out systemType); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameters_connectionId, out connectionId); 
      base.GetField<TRaw, DomainMap<String, String>>(rawConvertor, raw, DtoClassesIds.GESConnectionParameters_parameters, out parameters);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameters_editableInstanceId, out editableInstanceId); 
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      _str_.Append(", ").Append("\"systemType\" : ").AppendJSONStringValue(systemType);
      _str_.Append(", ").Append("\"connectionId\" : ").AppendJSONStringValue(connectionId);
      // The whole map is rendered through the generic overload as one JSON value under
      // "parameters".
      _str_.Append(", ").Append("\"parameters\" : ").AppendJSONStringValue<DomainMap<String, String>>(parameters);
      _str_.Append(", ").Append("\"editableInstanceId\" : ").AppendJSONStringValue(editableInstanceId);
    }
    
    ///<inheritdoc/>
    protected override DomainType GetDomainType()
    {
      // Returns the static DomainType shared by all instances.
      return DomainType;
    }
        
    /// <summary>
    /// Class type
    /// </summary>
    public static readonly DomainType DomainType = new DomainType(typeof(GESConnectionParameters), "GESConnectionParameters", () => new GESConnectionParameters(), -2);
  }
}
