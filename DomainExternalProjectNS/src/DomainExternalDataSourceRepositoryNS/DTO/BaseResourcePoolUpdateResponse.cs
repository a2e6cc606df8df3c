/*
 * Carries the resource pool revision number after an update as an int. It is written to the raw
 * form after the base response fields, read back under the same DtoClassesIds key, and appended to
 * a JSON fragment.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BaseResourcePoolUpdateResponse : BaseAPIResponse
{

/// <summary>
/// Defaults to 0 on a new instance, and nothing here limits its range; any int, negative ones
/// included, is passed through unchanged.
/// </summary>
public int resourcePoolRevision;

public BaseResourcePoolUpdateResponse()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.BaseResourcePoolUpdateResponse_resourcePoolRevision, this.resourcePoolRevision);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.BaseResourcePoolUpdateResponse_resourcePoolRevision, out this.resourcePoolRevision);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePoolRevision\" : "), this.resourcePoolRevision);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(BaseResourcePoolUpdateResponse), "BaseResourcePoolUpdateResponse", () => new BaseResourcePoolUpdateResponse(), -2);
}
}
