/*
 * An empty subclass of BaseBusinessElementUpdateResponse. Converting to and from raw form only
 * calls the base implementations, and the JSON hook adds no pairs. The static DomainType pairs the
 * type with its class-name string and a factory lambda that calls the parameterless constructor.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class ApplyProjectCreationAPIResponse: BaseBusinessElementUpdateResponse
    {
    	
    	public ApplyProjectCreationAPIResponse():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(ApplyProjectCreationAPIResponse),"ApplyProjectCreationAPIResponse",() => new ApplyProjectCreationAPIResponse(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    	}
    	
    	/// <summary>
    	/// Left empty because there is no field of this class to write into the JSON builder.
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
