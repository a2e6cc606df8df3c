/*
 * A request that names one resource by an integer resourceId, added on top of
 * BaseExternalResourcePoolRequest. Converting to raw form writes the base fields and then
 * resourceId. Filling from raw form restores the base fields and then reads resourceId into the
 * field through an out argument. The JSON hook emits that single pair.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class UnlinkExternalResourcesForUserRequest: BaseExternalResourcePoolRequest
    {
    	public int resourceId;
    	
    	public UnlinkExternalResourcesForUserRequest():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(UnlinkExternalResourcesForUserRequest),"UnlinkExternalResourcesForUserRequest",() => new UnlinkExternalResourcesForUserRequest(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    		// Stored under a key specific to this class, so it cannot collide with keys the base
    		// request writes.
    		base.AddField(rawConvertor, raw, DtoClassesIds.UnlinkExternalResourcesForUserRequest_resourceId, resourceId);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    		// Reads with the same DtoClassesIds key as ToRawImpl. The two calls must be kept in
    		// step if the key changes.
    		base.GetField(rawConvertor, raw, DtoClassesIds.UnlinkExternalResourcesForUserRequest_resourceId, out resourceId);
    	}
    	
    	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
    	{
    		// The comma prefix means this pair is expected to follow earlier pairs in the same
    		// builder.
    		_str_.Append(", ").Append("\"resourceId\" : ").AppendJSONStringValue(resourceId);
    	}
    	
    	protected override DomainType GetDomainType()
    	{
    		return DomainType;
    	}
    }


}
