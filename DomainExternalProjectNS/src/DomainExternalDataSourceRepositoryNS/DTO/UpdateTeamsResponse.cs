/*
 * A response that extends BaseResourcePoolUpdateResponse with teamMapping, a map from int keys to
 * int values. Raw conversion writes or reads the base part first and then the map under one
 * DtoClassesIds key. The JSON hook appends the map as a single pair.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;

using Evsalin.Domain.DTO;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
    public class UpdateTeamsResponse: BaseResourcePoolUpdateResponse
    {
    	/// <summary>
    	/// Both the key and value types are int, so this uses the DomainMap&lt;int,int&gt; closed
    	/// type and its own DomainType entry.
    	/// </summary>
    	public DomainMap<int,int> teamMapping;
    	
    	public UpdateTeamsResponse():
    		base()
    	{

    	}
    	
    	public static readonly DomainType DomainType = new DomainType(typeof(UpdateTeamsResponse),"UpdateTeamsResponse",() => new UpdateTeamsResponse(),-2);
    	
    	protected override void ToRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.ToRawImpl(rawConvertor,raw);
    		base.AddField(rawConvertor, raw, DtoClassesIds.UpdateTeamsResponse_teamMapping, teamMapping);
    	}
    	
    	protected override void FillFromRawImpl<TRaw> (IRawConvertor<TRaw> rawConvertor, TRaw raw)
    	{
    		base.FillFromRawImpl(rawConvertor,raw);
    		// Mirrors ToRawImpl with the same key and fills teamMapping through the out argument.
    		base.GetField(rawConvertor, raw, DtoClassesIds.UpdateTeamsResponse_teamMapping, out teamMapping);
    	}
    	
    	protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
    	{
    		// The leading comma continues a pair list that is already open in the builder.
    		_str_.Append(", ").Append("\"teamMapping\" : ").AppendJSONStringValue(teamMapping);
    	}
    	
    	protected override DomainType GetDomainType()
    	{
    		return DomainType;
    	}
    }


}
