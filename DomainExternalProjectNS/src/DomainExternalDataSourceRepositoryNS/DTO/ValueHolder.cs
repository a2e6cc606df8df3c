/*
 * Serves as the base for value holders such as ArrayValueHolder. It adds no fields, its raw passes
 * only call the scalar base, and its JSON hook appends nothing, so subclasses supply all of their
 * own content.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class ValueHolder : DomainScalarDTO
{
public ValueHolder()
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
	new DomainType(typeof(ValueHolder), "ValueHolder", () => new ValueHolder(), -2);
}
}
