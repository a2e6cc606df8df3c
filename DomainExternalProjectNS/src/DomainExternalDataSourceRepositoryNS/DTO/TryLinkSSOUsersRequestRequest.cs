/*
 * A request that adds one field, createdISMUsers, a DomainCollection of CreatedSSOUser, to
 * BaseExternalResourcePoolRequest. ToRawImpl writes the base part and then the collection under a
 * single DtoClassesIds key. FillFromRawImpl reads it back the same way. AddFieldsToJSON appends
 * the collection as one JSON pair.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class TryLinkSSOUsersRequestRequest: BaseExternalResourcePoolRequest
    {
    	/// <summary>
    	/// Holds the whole collection as a single field, so it is written and read as one value
    	/// rather than element by element in this class.
    	/// </summary>
    	public DomainCollection<CreatedSSOUser> createdISMUsers;
    	
    	public TryLinkSSOUsersRequestRequest():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(TryLinkSSOUsersRequestRequest),"TryLinkSSOUsersRequestRequest",() => new TryLinkSSOUsersRequestRequest(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    		base.AddField(rawConvertor, raw, DtoClassesIds.TryLinkSSOUsersRequestRequest_createdISMUsers, createdISMUsers);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    		// Uses the same key as the AddField call in ToRawImpl, which the collection needs in
    		// order to round-trip.
    		base.GetField(rawConvertor, raw, DtoClassesIds.TryLinkSSOUsersRequestRequest_createdISMUsers, out createdISMUsers);
    	}
    	
    	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
    	{
    		// Opens with a comma separator, which assumes other pairs already sit before it in the
    		// builder.
    		_str_.Append(", ").Append("\"createdISMUsers\" : ").AppendJSONStringValue(createdISMUsers);
    	}
    	
    	protected override DomainType GetDomainType()
    	{
    		return DomainType;
    	}
    }


}
