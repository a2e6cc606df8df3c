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
  ///<summary>
  /// Result of changes
  ///</summary>
  public class GESGetResultOfChangesResponse: DomainScalarDTO
  {  
    /// <summary>
    /// Projects to be removed
    /// </summary>
    public DomainCollection<int> projectsToRemove;
    
    /// <summary>
    /// Projects to add
    /// </summary>
    public int projectsToAdd;

    /// <summary>
    /// Constructor
    /// </summary>
    public GESGetResultOfChangesResponse()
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
      // projectsToRemove is a list of int ids, while projectsToAdd is a single int. Only the
      // removals are listed one by one.
      base.AddField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.GESGetResultOfChangesResponse_projectsToRemove, projectsToRemove);
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESGetResultOfChangesResponse_projectsToAdd, projectsToAdd); 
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
      base.GetField<TRaw, DomainCollection<int>>(rawConvertor, raw, DtoClassesIds.GESGetResultOfChangesResponse_projectsToRemove, out projectsToRemove);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESGetResultOfChangesResponse_projectsToAdd, out projectsToAdd); 
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      // The collection is rendered through the generic overload; whether null and empty look
      // different depends on that overload.
      _str_.Append(", ").Append("\"projectsToRemove\" : ").AppendJSONStringValue<DomainCollection<int>>(projectsToRemove);
      _str_.Append(", ").Append("\"projectsToAdd\" : ").AppendJSONStringValue<int>(projectsToAdd);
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
    public static readonly DomainType DomainType = new DomainType(typeof(GESGetResultOfChangesResponse), "GESGetResultOfChangesResponse", () => new GESGetResultOfChangesResponse(), -2);
  }
}
