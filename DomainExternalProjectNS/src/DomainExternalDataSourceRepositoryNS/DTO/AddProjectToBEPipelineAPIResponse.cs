/*
 * A response type with no fields of its own, built on BaseBusinessElementUpdateResponse. Raw
 * conversion in both directions hands off entirely to the base class. The JSON hook appends
 * nothing. The static DomainType registers the class under its own name with a factory that builds
 * an empty instance.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class AddProjectToBEPipelineAPIResponse: BaseBusinessElementUpdateResponse
    {
    	
    	public AddProjectToBEPipelineAPIResponse():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(AddProjectToBEPipelineAPIResponse),"AddProjectToBEPipelineAPIResponse",() => new AddProjectToBEPipelineAPIResponse(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    	}
    	
    	/// <summary>
    	/// Appends nothing, because this type adds no fields beyond those of the base response.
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
