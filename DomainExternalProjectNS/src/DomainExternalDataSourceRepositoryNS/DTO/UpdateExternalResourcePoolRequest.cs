/*
 * A request that wraps one ESMResourcePoolDataSource named resourcePool around the
 * BaseExternalResourcePoolRequest fields. ToRawImpl emits the base data and then resourcePool
 * under its DtoClassesIds key. FillFromRawImpl reverses this and assigns the result through an out
 * argument. AddFieldsToJSON contributes that one pair.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class UpdateExternalResourcePoolRequest: BaseExternalResourcePoolRequest
    {
    	public ESMResourcePoolDataSource resourcePool;
    	
    	public UpdateExternalResourcePoolRequest():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(UpdateExternalResourcePoolRequest),"UpdateExternalResourcePoolRequest",() => new UpdateExternalResourcePoolRequest(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    		// The whole data-source object is handed to AddField as one value under a single key.
    		base.AddField(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolRequest_resourcePool, resourcePool);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    		// Reads with the same key that ToRawImpl wrote. Changing either key alone would stop
    		// resourcePool from round-tripping.
    		base.GetField(rawConvertor, raw, DtoClassesIds.UpdateExternalResourcePoolRequest_resourcePool, out resourcePool);
    	}
    	
    	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
    	{
    		// The comma prefix makes this pair follow whatever has already been appended to the
    		// builder.
    		_str_.Append(", ").Append("\"resourcePool\" : ").AppendJSONStringValue(resourcePool);
    	}
    	
    	protected override DomainType GetDomainType()
    	{
    		return DomainType;
    	}
    }


}
