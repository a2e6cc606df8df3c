/*
 * An empty subclass of BaseResourcePoolUpdateResponse. Raw conversion in both directions is done
 * entirely by the base, and no JSON pairs are added. The static DomainType registers the class
 * with its name string and a parameterless factory.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class UpdateUsersTeamsResponse: BaseResourcePoolUpdateResponse
    {
    	
    	public UpdateUsersTeamsResponse():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(UpdateUsersTeamsResponse),"UpdateUsersTeamsResponse",() => new UpdateUsersTeamsResponse(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    	}
    	
    	/// <summary>
    	/// Nothing is appended, since this response has no extra fields.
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
