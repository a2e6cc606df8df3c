/*
 * Declares a field-less data object. Its overrides forward raw writing and reading to
 * DomainScalarDTO, append no JSON, and return the one static DomainType built for this class.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using MPXMLDTO;
using System.Text;
using Evsalin.Domain;
namespace DomainExternalProjectNS.DTO {
public class UpdateResourcePoolResponse: DomainScalarDTO  {
	public UpdateResourcePoolResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
	}

	/// <summary>
	/// No properties are appended, since the type has no fields to expose.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_) {
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(UpdateResourcePoolResponse), "UpdateResourcePoolResponse", () => new UpdateResourcePoolResponse(), -2);
}
}
