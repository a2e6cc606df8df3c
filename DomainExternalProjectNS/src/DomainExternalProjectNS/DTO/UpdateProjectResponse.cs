/*
 * Declares a field-less data object. Its raw conversion only forwards to DomainScalarDTO, its JSON
 * step appends nothing, and one static DomainType with a parameterless factory identifies it.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using MPXMLDTO;
using System.Text;
using Evsalin.Domain;
namespace DomainExternalProjectNS.DTO {
public class UpdateProjectResponse: DomainScalarDTO  {
	public UpdateProjectResponse() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
	}

	/// <summary>
	/// Nothing is written here because the class declares no fields to render.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_) {
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(UpdateProjectResponse), "UpdateProjectResponse", () => new UpdateProjectResponse(), -2);
}
}
