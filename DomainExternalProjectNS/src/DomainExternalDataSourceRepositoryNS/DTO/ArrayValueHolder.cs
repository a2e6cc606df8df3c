/*
 * Holds a collection of ValueHolder items while being a ValueHolder itself. An ArrayValueHolder
 * can therefore sit inside another one's values, so arrays can nest to any depth. The collection
 * is written to and read from the raw form after the base holder's fields, and it is appended to a
 * JSON fragment.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class ArrayValueHolder : ValueHolder
{

/// <summary>
/// Null until it is assigned or filled from raw.
/// </summary>
public DomainCollection<ValueHolder> values;

public ArrayValueHolder()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.ArrayValueHolder_values, this.values);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.ArrayValueHolder_values, out this.values);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"values\" : "), this.values);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(ArrayValueHolder), "ArrayValueHolder", () => new ArrayValueHolder(), -2);
}
}
