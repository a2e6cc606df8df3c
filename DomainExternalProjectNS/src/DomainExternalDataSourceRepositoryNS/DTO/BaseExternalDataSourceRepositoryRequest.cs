/*
 * Declares a request with no fields of its own. Its raw passes only run the base request logic,
 * and its JSON hook appends nothing and does not call the base. Its DomainType still registers a
 * name and a factory, so instances can be created by type.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BaseExternalDataSourceRepositoryRequest : BaseAPIRequest
{
public BaseExternalDataSourceRepositoryRequest()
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
	new DomainType(typeof(BaseExternalDataSourceRepositoryRequest), "BaseExternalDataSourceRepositoryRequest", () => new BaseExternalDataSourceRepositoryRequest(), -2);
}
}
