/*
 * Carries the int instance id returned after adding a project data source. It is written to a raw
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
public class AddProjectDataSourceResponse : BaseAPIResponse
{

/// <summary>
/// Defaults to 0, so an instance created by the factory and never assigned serialises an instance
/// id of 0.
/// </summary>
public int instanceId;

public AddProjectDataSourceResponse()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.AddProjectDataSourceResponse_instanceId, this.instanceId);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.AddProjectDataSourceResponse_instanceId, out this.instanceId);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"instanceId\" : "), this.instanceId);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(AddProjectDataSourceResponse), "AddProjectDataSourceResponse", () => new AddProjectDataSourceResponse(), -2);
}
}
