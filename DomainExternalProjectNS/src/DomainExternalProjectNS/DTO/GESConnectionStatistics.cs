using DomainDTO;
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
  /// External connection statistics
  /// </summary>
  public class GESConnectionStatistics: DomainScalarDTO
  {  
    /// <summary>
    /// Projects count
    /// </summary>
    public int projects;
    
    /// <summary>
    /// Tasks count
    /// </summary>
    public int tasks;
    
    /// <summary>
    /// Groups count
    /// </summary>
    public int groups;
    
    /// <summary>
    /// Resources count
    /// </summary>
    public int resources;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public GESConnectionStatistics()
    {
    }

    /// <summary>
    /// Put all complex field to Raw
    /// </summary>
    /// <param name="raw">RAW into which to input</param>
    /// <param name="rawConvertor">Writer</param>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // The base fields are written first, matching the read order.
      base.ToRawImpl<TRaw>(rawConvertor, raw);
      // The counts are plain ints and are written even when zero. A zero therefore cannot be told
      // apart from a count that was never set.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionStatistics_projects, projects); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionStatistics_tasks, tasks); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionStatistics_groups, groups); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionStatistics_resources, resources); 
    }
    
    /// <summary>
    /// Fill all complex field from Raw
    /// </summary>
    /// <param name="raw">RAW from which to put</param>
    /// <param name="rawConvertor">Reader</param>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // If the raw data leaves a count unset, it stays at the int default of 0.
      base.FillFromRawImpl(rawConvertor, raw);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionStatistics_projects, out projects); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionStatistics_tasks, out tasks); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionStatistics_groups, out groups); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnectionStatistics_resources, out resources); 
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      // Numbers are rendered through the generic overload rather than the string overload used for
      // text fields.
      _str_.Append(", ").Append("\"projects\" : ").AppendJSONStringValue<int>(projects);
      _str_.Append(", ").Append("\"tasks\" : ").AppendJSONStringValue<int>(tasks);
      _str_.Append(", ").Append("\"groups\" : ").AppendJSONStringValue<int>(groups);
      _str_.Append(", ").Append("\"resources\" : ").AppendJSONStringValue<int>(resources);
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
    public static readonly DomainType DomainType = new DomainType(typeof(GESConnectionStatistics), "GESConnectionStatistics", () => new GESConnectionStatistics(), -2);
  }
}
