/*
 * Declares a data object with no fields of its own. Writing, reading and JSON output add nothing
 * beyond the inherited DomainScalarDTO behaviour, and a single static DomainType describes every
 * instance.
 */
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
using Evsalin.Domain.Object;
using MPXMLDTO;
using System.Text;
using Evsalin.Domain;
namespace DomainExternalProjectNS.DTO {
public class UpdateProjectRequest: DomainScalarDTO  {
	public UpdateProjectRequest() {
	}

	protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.ToRawImpl(rawConvertor, raw);
	}

	protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
		base.FillFromRawImpl(rawConvertor, raw);
	}

	/// <summary>
	/// Appends no text, so this type adds no JSON properties of its own.
	/// </summary>
	protected override void AddFieldsToJSON(StringBuilder _str_) {
	}

	protected override DomainType GetDomainType() {
		return DomainType;
	}

	public static readonly DomainType DomainType = new DomainType(typeof(UpdateProjectRequest), "UpdateProjectRequest", () => new UpdateProjectRequest(), -2);
}
}
