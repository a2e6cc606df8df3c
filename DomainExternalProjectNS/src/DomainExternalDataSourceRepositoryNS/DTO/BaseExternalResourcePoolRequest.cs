/*
 * Declares a request type with no fields of its own. ToRawImpl and FillFromRawImpl only delegate
 * to BaseAPIRequest, and AddFieldsToJSON appends no text and does not call the base. The static
 * DomainType supplies a factory built on the parameterless constructor.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BaseExternalResourcePoolRequest : BaseAPIRequest
{
public BaseExternalResourcePoolRequest()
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

protected override void AddFieldsToJSON(StringBuilder _str_)
{
				
}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(BaseExternalResourcePoolRequest), "BaseExternalResourcePoolRequest", () => new BaseExternalResourcePoolRequest(), -2);
}
}
