/*
 * A response that carries two integers, projectId and projectColorId, on top of
 * BaseBusinessElementUpdateResponse. ToRawImpl writes the base fields first and then both integers
 * under their DtoClassesIds keys. FillFromRawImpl reads them back in the same sequence.
 * AddFieldsToJSON calls the base first and then appends the two pairs, so the JSON lists inherited
 * fields before these.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class GetProjectCreateInfoAPIResponse: BaseBusinessElementUpdateResponse
    {
    	public int projectId;
    	public int projectColorId;
    	
    	public GetProjectCreateInfoAPIResponse():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(GetProjectCreateInfoAPIResponse),"GetProjectCreateInfoAPIResponse",() => new GetProjectCreateInfoAPIResponse(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    		// Each integer is stored under its own DtoClassesIds constant, and FillFromRawImpl
    		// must use those same constants to read the values back.
    		base.AddField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectId, projectId);
    		base.AddField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectColorId, projectColorId);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    		// The keys here mirror the ones in ToRawImpl one for one. Changing a key on only one
    		// side breaks the round trip for that field.
    		base.GetField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectId, out projectId);
    		base.GetField(rawConvertor, raw, DtoClassesIds.GetProjectCreateInfoAPIResponse_projectColorId, out projectColorId);
    	}
    	
    	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
    	{
    		base.AddFieldsToJSON(_str_);
    		// The leading comma joins this pair onto the text that base.AddFieldsToJSON has just
    		// written.
    		_str_.Append(", ").Append("\"projectId\" : ").AppendJSONStringValue(projectId);
    		_str_.Append(", ").Append("\"projectColorId\" : ").AppendJSONStringValue(projectColorId);
    	}
    	
    	protected override DomainType GetDomainType()
    	{
    		return DomainType;
    	}
    }


}
