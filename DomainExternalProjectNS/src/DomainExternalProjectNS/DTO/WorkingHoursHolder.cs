/*
 * Wraps a single double under DtoClassesIds.WorkingHoursHolder_value. The value is written to and
 * read from the raw form after the inherited fields and appended to JSON as the "value" property.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using MPXMLDTO;
using System.Text;
using Evsalin.Domain;
namespace DomainExternalProjectNS.DTO {
public class WorkingHoursHolder: DomainScalarDTO  {
	/// <summary>
	/// Being a double, it can hold fractional amounts such as 7.5; nothing here limits its range,
	/// and it is 0 on a factory-built instance.
	/// </summary>
	public double value;
	public WorkingHoursHolder() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
		AddField(rawConvertor, raw, DtoClassesIds.WorkingHoursHolder_value, value);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
		GetField(rawConvertor, raw, DtoClassesIds.WorkingHoursHolder_value, out value);
	}

	protected override void AddFieldsToJSON(StringBuilder _str_) {
		DomainDTO.Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"value\" : "), value);
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(WorkingHoursHolder), "WorkingHoursHolder", () => new WorkingHoursHolder(), -2);
}
}
