/*
 * Carries the outcome of adding a resource pool data source: an int instance id and an isNew flag.
 * Both pass through the raw form after the base response fields, each under its own DtoClassesIds
 * key. They are appended to a JSON fragment in the same order.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class AddResourcePoolDataSourceResponse : BaseAPIResponse
{

public int instanceId;

/// <summary>
/// Defaults to false, so once serialised an unset flag cannot be told apart from an explicit false.
/// </summary>
public bool isNew;

public AddResourcePoolDataSourceResponse()
{
}

/// <summary>
/// Each AddField here must stay paired with a GetField using the same id, or that field is lost on
/// the read side.
/// </summary>
protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceResponse_instanceId, this.instanceId);
			this.AddField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceResponse_isNew, this.isNew);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceResponse_instanceId, out this.instanceId);
			this.GetField(rawConvertor, raw, DtoClassesIds.AddResourcePoolDataSourceResponse_isNew, out this.isNew);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), this.instanceId);
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"isNew\" : "), this.isNew);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(AddResourcePoolDataSourceResponse), "AddResourcePoolDataSourceResponse", () => new AddResourcePoolDataSourceResponse(), -2);
}
}
