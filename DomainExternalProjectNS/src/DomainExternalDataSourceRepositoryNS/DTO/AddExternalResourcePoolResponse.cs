/*
 * Carries the result of adding an external resource pool as a single ESMFileInfo. It converts that
 * value to and from a raw form through an IRawConvertor, after the base response fields, and
 * appends it to a JSON text fragment.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class AddExternalResourcePoolResponse : BaseAPIResponse
{

public ESMFileInfo fileInfo;

public AddExternalResourcePoolResponse()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.AddExternalResourcePoolResponse_fileInfo, this.fileInfo);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.AddExternalResourcePoolResponse_fileInfo, out this.fileInfo);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									// Each entry begins with ", ", so the appended text only reads
									// as JSON after the caller has already written an earlier
									// member.
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fileInfo\" : "), this.fileInfo);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(AddExternalResourcePoolResponse), "AddExternalResourcePoolResponse", () => new AddExternalResourcePoolResponse(), -2);
}
}
