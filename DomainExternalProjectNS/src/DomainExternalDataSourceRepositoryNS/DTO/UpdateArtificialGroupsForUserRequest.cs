/*
 * A request that carries a DomainCollection<int> named userIds alongside the
 * BaseExternalResourcePoolRequest fields. Both raw-conversion directions handle the base part
 * first and then the collection under one DtoClassesIds key. The JSON hook appends the collection
 * as a single pair.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class UpdateArtificialGroupsForUserRequest: BaseExternalResourcePoolRequest
    {
    	/// <summary>
    	/// The element type is int, so the field's DomainType is the separate closed-type entry for
    	/// DomainCollection&lt;int&gt;.
    	/// </summary>
    	public DomainCollection<int> userIds;
    	
    	public UpdateArtificialGroupsForUserRequest():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(UpdateArtificialGroupsForUserRequest),"UpdateArtificialGroupsForUserRequest",() => new UpdateArtificialGroupsForUserRequest(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    		base.AddField(rawConvertor, raw, DtoClassesIds.UpdateArtificialGroupsForUserRequest_userIds, userIds);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    		// The key matches the one in ToRawImpl, and the collection is restored into userIds
    		// through the out argument.
    		base.GetField(rawConvertor, raw, DtoClassesIds.UpdateArtificialGroupsForUserRequest_userIds, out userIds);
    	}
    	
    	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
    	{
    		// The pair starts with a comma, so it is written as a continuation of pairs already in
    		// the builder.
    		_str_.Append(", ").Append("\"userIds\" : ").AppendJSONStringValue(userIds);
    	}
    	
    	protected override DomainType GetDomainType()
    	{
    		return DomainType;
    	}
    }


}
