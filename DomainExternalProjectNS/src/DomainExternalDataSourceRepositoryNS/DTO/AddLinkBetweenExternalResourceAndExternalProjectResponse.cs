/*
 * Declares a response with no fields of its own: both raw passes only delegate to the base
 * response and the JSON hook appends nothing. Its registered DomainType lets the domain layer
 * create it through the parameterless constructor.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class AddLinkBetweenExternalResourceAndExternalProjectResponse : BaseAPIResponse
{
public AddLinkBetweenExternalResourceAndExternalProjectResponse()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					
            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					
            }

/// <summary>
/// Does not call the base implementation, so no text is appended for this type.
/// </summary>
protected override void AddFieldsToJSON(StringBuilder _str_)
{
				
}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(AddLinkBetweenExternalResourceAndExternalProjectResponse), "AddLinkBetweenExternalResourceAndExternalProjectResponse", () => new AddLinkBetweenExternalResourceAndExternalProjectResponse(), -2);
}
}
