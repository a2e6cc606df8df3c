/*
 * Wraps a working hours figure as a single double. The value is written to the raw form after the
 * base scalar fields, read back under the same DtoClassesIds key, and appended to a JSON fragment.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class WorkingHoursHolder : DomainScalarDTO
{

/// <summary>
/// Defaults to 0.0. As a double it can hold fractional amounts such as 7.5, as well as NaN or
/// infinity, and nothing here rejects those.
/// </summary>
public double value;

public WorkingHoursHolder()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.WorkingHoursHolder_value, this.value);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.WorkingHoursHolder_value, out this.value);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), this.value);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(WorkingHoursHolder), "WorkingHoursHolder", () => new WorkingHoursHolder(), -2);
}
}
