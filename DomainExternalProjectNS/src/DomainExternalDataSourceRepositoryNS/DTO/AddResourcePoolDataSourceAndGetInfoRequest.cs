/*
 * Carries a request that names one resource pool data source by its string id. ToRawImpl writes
 * the base request fields and then the id, and FillFromRawImpl reads them back in the same order
 * under the same key. AddFieldsToJSON lists the id after a ", " separator.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class AddResourcePoolDataSourceAndGetInfoRequest : BaseAPIRequest
{

public string resourcePoolDataSourceId;

public AddResourcePoolDataSourceAndGetInfoRequest()
{
}

/// <summary>
/// Calling base first puts the shared request fields ahead of this class's id in the raw form,
/// matching the order in which FillFromRawImpl reads them.
/// </summary>
protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceAndGetInfoRequest_resourcePoolDataSourceId, this.resourcePoolDataSourceId);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceAndGetInfoRequest_resourcePoolDataSourceId, out this.resourcePoolDataSourceId);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"resourcePoolDataSourceId\" : "), this.resourcePoolDataSourceId);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(AddResourcePoolDataSourceAndGetInfoRequest), "AddResourcePoolDataSourceAndGetInfoRequest", () => new AddResourcePoolDataSourceAndGetInfoRequest(), -2);
}
}
