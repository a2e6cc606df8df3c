/*
 * A response type with no fields beyond BaseResourcePoolUpdateResponse. ToRawImpl and
 * FillFromRawImpl only call the base implementations. The JSON hook adds nothing. The static
 * DomainType ties the class name to a factory that creates empty instances.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class UpdateUsersCapacityISMResponse: BaseResourcePoolUpdateResponse
    {
    	
    	public UpdateUsersCapacityISMResponse():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(UpdateUsersCapacityISMResponse),"UpdateUsersCapacityISMResponse",() => new UpdateUsersCapacityISMResponse(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    	}
    	
    	/// <summary>
    	/// Empty because the class declares no field of its own to add to the JSON.
    	/// </summary>
    	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
    	{
    	}
    	
    	protected override DomainType GetDomainType()
    	{
    		return DomainType;
    	}
    }


}
