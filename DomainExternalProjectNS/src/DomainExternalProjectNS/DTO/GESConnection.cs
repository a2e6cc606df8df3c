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
  /// External synchro connection dto
  /// </summary>
  public class GESConnection: DomainScalarDTO
  {  
    /// <summary>
    /// Connection id
    /// </summary>
    public String id;
    
    /// <summary>
    /// Connection type
    /// </summary>
    public String type;
    
    /// <summary>
    /// System specific metadata
    /// </summary>
    public GESParameters systemParameters;
    
    /// <summary>
    /// Represent auto import is enabled or not
    /// </summary>
    public Boolean autoImport;
    
    /// <summary>
    /// Represent auto create users or not
    /// </summary>
    public Boolean addNewUsers;
    
    /// <summary>
    /// No resource id
    /// </summary>
    public String noResourceId;
    
    /// <summary>
    /// Represent external connection statistics
    /// </summary>
    public GESConnectionStatistics statistics;
    
    /// <summary>
    /// Scopes of project with areas
    /// </summary>
    public DomainCollection<GESQuery> scopes;
    
    /// <summary>
    /// Represent external connection errors
    /// </summary>
    public DomainCollection<GESMessage> errors;
    
    /// <summary>
    /// Represent external connection warnings
    /// </summary>
    public DomainCollection<GESMessage> warnings;
    
    /// <summary>
    /// Represent external connection query with reading issues
    /// </summary>
    public DomainCollection<QueryWithReadingIssues> queryWithReadingIssues;
    
    /// <summary>
    /// Represent external connection status
    /// </summary>
    public String status;
    
    /// <summary>
    /// Date of external connection status updated
    /// </summary>
    public DateTime statusUpdatedOn;
    
    /// <summary>
    /// Constructor
    /// </summary>
    public GESConnection()
    {
    }

    /// <summary>
    /// Put all complex field to Raw
    /// </summary>
    /// <param name="raw">RAW into which to input</param>
    /// <param name="rawConvertor">Writer</param>
    protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // The base fields are written first; FillFromRawImpl reads them in the same order.
      base.ToRawImpl<TRaw>(rawConvertor, raw);
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_id, id); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_type, type); 
      base.AddField<TRaw, GESParameters>(rawConvertor, raw, DtoClassesIds.GESConnection_systemParameters, systemParameters);
      // The flags and statusUpdatedOn are value types. If a reader leaves them unset, they keep
      // their defaults: false and DateTime.MinValue.
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_autoImport, autoImport); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_addNewUsers, addNewUsers); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_noResourceId, noResourceId); 
      base.AddField<TRaw, GESConnectionStatistics>(rawConvertor, raw, DtoClassesIds.GESConnection_statistics, statistics);
      // The collections are written as-is. A null collection and an empty one are both possible
      // states and are handed to the base writer unchanged.
      base.AddField<TRaw, DomainCollection<GESQuery>>(rawConvertor, raw, DtoClassesIds.GESConnection_scopes, scopes);
      base.AddField<TRaw, DomainCollection<GESMessage>>(rawConvertor, raw, DtoClassesIds.GESConnection_errors, errors);
      base.AddField<TRaw, DomainCollection<GESMessage>>(rawConvertor, raw, DtoClassesIds.GESConnection_warnings, warnings);
      base.AddField<TRaw, DomainCollection<QueryWithReadingIssues>>(rawConvertor, raw, DtoClassesIds.GESConnection_queryWithReadingIssues, queryWithReadingIssues);
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_status, status); 
      base.AddField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_statusUpdatedOn, statusUpdatedOn); 
    }
    
    /// <summary>
    /// Fill all complex field from Raw
    /// </summary>
    /// <param name="raw">RAW from which to put</param>
    /// <param name="rawConvertor">Reader</param>
    protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
    {
      // Each GetField here pairs with one AddField in ToRawImpl through the same id. A field
      // written without a matching read is silently lost on reload.
      base.FillFromRawImpl(rawConvertor, raw);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_id, out id); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_type, out type); 
      base.GetField<TRaw, GESParameters>(rawConvertor, raw, DtoClassesIds.GESConnection_systemParameters, out systemParameters);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_autoImport, out autoImport); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_addNewUsers, out addNewUsers); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_noResourceId, out noResourceId); 
      base.GetField<TRaw, GESConnectionStatistics>(rawConvertor, raw, DtoClassesIds.GESConnection_statistics, out statistics);
      base.GetField<TRaw, DomainCollection<GESQuery>>(rawConvertor, raw, DtoClassesIds.GESConnection_scopes, out scopes);
      base.GetField<TRaw, DomainCollection<GESMessage>>(rawConvertor, raw, DtoClassesIds.GESConnection_errors, out errors);
      base.GetField<TRaw, DomainCollection<GESMessage>>(rawConvertor, raw, DtoClassesIds.GESConnection_warnings, out warnings);
      base.GetField<TRaw, DomainCollection<QueryWithReadingIssues>>(rawConvertor, raw, DtoClassesIds.GESConnection_queryWithReadingIssues, out queryWithReadingIssues);
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_status, out status); 
      base.GetField<TRaw>(rawConvertor, raw, DtoClassesIds.GESConnection_statusUpdatedOn, out statusUpdatedOn); 
    }
    
    
    
    /// <summary>
    /// Append all fields in JSON
    /// </summary>
    protected override void AddFieldsToJSON(StringBuilder _str_)
    {    
      // The JSON keys repeat the field names by hand, so renaming a field here changes the JSON
      // contract without touching storage ids.
      _str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
      _str_.Append(", ").Append("\"type\" : ").AppendJSONStringValue(type);
      _str_.Append(", ").Append("\"systemParameters\" : ").AppendJSONStringValue<GESParameters>(systemParameters);
      _str_.Append(", ").Append("\"autoImport\" : ").AppendJSONStringValue<Boolean>(autoImport);
      _str_.Append(", ").Append("\"addNewUsers\" : ").AppendJSONStringValue<Boolean>(addNewUsers);
      _str_.Append(", ").Append("\"noResourceId\" : ").AppendJSONStringValue(noResourceId);
      _str_.Append(", ").Append("\"statistics\" : ").AppendJSONStringValue<GESConnectionStatistics>(statistics);
      _str_.Append(", ").Append("\"scopes\" : ").AppendJSONStringValue<DomainCollection<GESQuery>>(scopes);
      _str_.Append(", ").Append("\"errors\" : ").AppendJSONStringValue<DomainCollection<GESMessage>>(errors);
      _str_.Append(", ").Append("\"warnings\" : ").AppendJSONStringValue<DomainCollection<GESMessage>>(warnings);
      _str_.Append(", ").Append("\"queryWithReadingIssues\" : ").AppendJSONStringValue<DomainCollection<QueryWithReadingIssues>>(queryWithReadingIssues);
      _str_.Append(", ").Append("\"status\" : ").AppendJSONStringValue(status);
      // statusUpdatedOn goes through the plain AppendJSONStringValue overload, not the generic one
      // used for the flags and counts.
      _str_.Append(", ").Append("\"statusUpdatedOn\" : ").AppendJSONStringValue(statusUpdatedOn);
    }
    
    ///<inheritdoc/>
    protected override DomainType GetDomainType()
    {
      // Returns the static DomainType declared at the bottom of this class.
      return DomainType;
    }
        
    /// <summary>
    /// Class type
    /// </summary>
    public static readonly DomainType DomainType = new DomainType(typeof(GESConnection), "GESConnection", () => new GESConnection(), -2);
  }
}
