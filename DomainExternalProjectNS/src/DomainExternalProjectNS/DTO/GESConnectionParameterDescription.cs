/*
 * Describes one connection parameter: its id, its kind as a GESConnectionParameterType enum, a
 * description, a placeholder, whether it is mandatory, a validation pattern and a list of allowed
 * values. ToRawImpl and FillFromRawImpl move these seven fields to and from a raw form, each after
 * delegating to the base class. The enum uses the dedicated AddEnumField/GetEnumField calls, and
 * the string collection uses the typed overload. AddFieldsToJSON writes the same fields as
 * comma-prefixed JSON pairs.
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
  ///<summary>
  /// Connection parameter description.
  ///</summary>
  public class GESConnectionParameterDescription: DomainScalarDTO
  {  
    /// <summary>
    /// Id
    /// </summary>
    public String id;
    
    /// <summary>
    /// Type
    /// </summary>
    public GESConnectionParameterType type;
    
    /// <summary>
    /// Descrtiption
    /// </summary>
    public String descrtiption;
    
    /// <summary>
    /// Place holder
    /// </summary>
    public String placeHolder;
    
    /// <summary>
    /// Is Mandatory
    /// </summary>
    public Boolean isMandatory;
    
    /// <summary>
    /// Validation regex
    /// </summary>
    public String validationRegex;
    
    /// <summary>
    /// Possible values. Should be used in dropdown parameter type.
    /// </summary>
    public DomainCollection<String> possibleValues;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public GESConnectionParameterDescription()
    {
    }

    /// <summary>
    /// Put all complex field to Raw
    /// </summary>
    /// <param name="raw">RAW into which to input</param>
    /// <param name="rawConvertor">Writer</param>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Base fields are written first. This class's fields are then added in declaration order.
      base.ToRawImpl<TRaw>(rawConvertor, raw);
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_id, id); 
      // The enum goes through AddEnumField, not AddField. The reading side must use GetEnumField
      // with the same enum type to get it back.
      base.AddEnumField<TRaw, GESConnectionParameterType>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_type, type);
      // The field name, its DtoClassesIds key and the JSON key all use the spelling
      // "descrtiption". They have to change together or stored data stops matching.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_descrtiption, descrtiption); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_placeHolder, placeHolder); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_isMandatory, isMandatory); 
      // Stored as a plain string. Nothing in this class compiles or applies the pattern.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_validationRegex, validationRegex); 
      // The collection uses the typed overload, with DomainCollection<String> as the second type
      // argument.
      base.AddField<TRaw, DomainCollection<String>>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_possibleValues, possibleValues);
    }
    
    /// <summary>
    /// Fill all complex field from Raw
    /// </summary>
    /// <param name="raw">RAW from which to put</param>
    /// <param name="rawConvertor">Reader</param>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      base.FillFromRawImpl(rawConvertor, raw);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_id, out id); 
      // The enum value is read back through GetEnumField, which mirrors the AddEnumField call in
      // ToRawImpl.
      base.GetEnumField<TRaw, GESConnectionParameterType>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_type, out type);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_descrtiption, out descrtiption); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_placeHolder, out placeHolder); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_isMandatory, out isMandatory); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_validationRegex, out validationRegex); 
      base.GetField<TRaw, DomainCollection<String>>(rawConvertor, raw, DtoClassesIds.GESConnectionParameterDescription_possibleValues, out possibleValues);
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      // Every pair starts with ", " instead of ending with one, so the output has no trailing
      // comma after possibleValues.
      _str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
      _str_.Append(", ").Append("\"type\" : ").AppendJSONStringValue<GESConnectionParameterType>(type);
      _str_.Append(", ").Append("\"descrtiption\" : ").AppendJSONStringValue(descrtiption);
      _str_.Append(", ").Append("\"placeHolder\" : ").AppendJSONStringValue(placeHolder);
      _str_.Append(", ").Append("\"isMandatory\" : ").AppendJSONStringValue<Boolean>(isMandatory);
      _str_.Append(", ").Append("\"validationRegex\" : ").AppendJSONStringValue(validationRegex);
      // The collection is passed with its full generic type to the typed AppendJSONStringValue
      // overload.
      _str_.Append(", ").Append("\"possibleValues\" : ").AppendJSONStringValue<DomainCollection<String>>(possibleValues);
    }
    
    ///<inheritdoc/>
    protected override DomainType GetDomainType()
    {
      // Returns the static DomainType, which is built with a factory lambda that calls the
      // parameterless constructor.
      return DomainType;
    }
        
    /// <summary>
    /// Class type
    /// </summary>
    public static readonly DomainType DomainType = new DomainType(typeof(GESConnectionParameterDescription), "GESConnectionParameterDescription", () => new GESConnectionParameterDescription(), -2);
  }
}
