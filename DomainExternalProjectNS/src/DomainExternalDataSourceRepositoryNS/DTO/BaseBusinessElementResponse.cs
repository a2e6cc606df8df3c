/*
 * Declares a response type with no fields of its own; its raw passes only run the base response
 * logic.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BaseBusinessElementResponse : BaseAPIResponse
{
public BaseBusinessElementResponse()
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
/// Unlike the other field-less DTOs here, this hook forwards to the base implementation, so
/// whatever BaseAPIResponse appends is kept for this type.
/// </summary>
protected override void AddFieldsToJSON(StringBuilder _str_)
{
	base.AddFieldsToJSON(_str_);
}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(BaseBusinessElementResponse), "BaseBusinessElementResponse", () => new BaseBusinessElementResponse(), -2);
}
}
