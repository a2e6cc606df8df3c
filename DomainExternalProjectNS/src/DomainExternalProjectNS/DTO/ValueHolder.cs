/*
 * Declares a field-less base data object whose serialisation only forwards to DomainScalarDTO.
 * ArrayValueHolder derives from it, so a ValueHolder-typed slot can also hold an array holder.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using MPXMLDTO;
using System.Text;
using Evsalin.Domain;
namespace DomainExternalProjectNS.DTO {
public class ValueHolder: DomainScalarDTO  {
	public ValueHolder() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
	}

	protected override void AddFieldsToJSON(StringBuilder _str_) {
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	/// <summary>
	/// ArrayValueHolder declares its own DomainType and GetDomainType, so this descriptor covers
	/// only plain ValueHolder instances.
	/// </summary>
	public static readonly DomainType DomainType = new DomainType(typeof(ValueHolder), "ValueHolder", () => new ValueHolder(), -2);
}
}
