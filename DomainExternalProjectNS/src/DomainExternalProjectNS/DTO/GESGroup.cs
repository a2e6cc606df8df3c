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
  /// External group
  /// </summary>
  public class GESGroup: DomainScalarDTO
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
    /// Has assignments
    /// </summary>
    public Boolean hasAssignments;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public GESGroup()
    {
    }

    /// <summary>
    /// Put all complex field to Raw
    /// </summary>
    /// <param name="raw">RAW into which to input</param>
    /// <param name="rawConvertor">Writer</param>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // The base fields come first so the read side stays aligned.
      base.ToRawImpl<TRaw>(rawConvertor, raw);
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESGroup_id, id); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESGroup_name, name); 
      // hasAssignments is a bool; when a reader leaves it unset it defaults to false.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESGroup_hasAssignments, hasAssignments); 
    }
    
    /// <summary>
    /// Fill all complex field from Raw
    /// </summary>
    /// <param name="raw">RAW from which to put</param>
    /// <param name="rawConvertor">Reader</param>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Reads pair with the writes above through the same DtoClassesIds.
      base.FillFromRawImpl(rawConvertor, raw);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESGroup_id, out id); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESGroup_name, out name); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESGroup_hasAssignments, out hasAssignments); 
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      // The JSON keys match the field names and must change together with them.
      _str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
      _str_.Append(", ").Append("\"name\" : ").AppendJSONStringValue(name);
      _str_.Append(", ").Append("\"hasAssignments\" : ").AppendJSONStringValue<Boolean>(hasAssignments);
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
    public static readonly DomainType DomainType = new DomainType(typeof(GESGroup), "GESGroup", () => new GESGroup(), -2);
  }
}
