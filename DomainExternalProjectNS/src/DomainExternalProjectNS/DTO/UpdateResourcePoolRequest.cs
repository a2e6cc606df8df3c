/*
 * Declares a data object with no fields of its own. Both raw conversion directions only call the
 * DomainScalarDTO versions, JSON output adds nothing, and a shared static DomainType describes it.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using MPXMLDTO;
using System.Text;
using Evsalin.Domain;
namespace DomainExternalProjectNS.DTO {
public class UpdateResourcePoolRequest: DomainScalarDTO  {
	public UpdateResourcePoolRequest() {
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
	/// The factory returns a fresh instance that has no own values to fill.
	/// </summary>
	public static readonly DomainType DomainType = new DomainType(typeof(UpdateResourcePoolRequest), "UpdateResourcePoolRequest", () => new UpdateResourcePoolRequest(), -2);
}
}
