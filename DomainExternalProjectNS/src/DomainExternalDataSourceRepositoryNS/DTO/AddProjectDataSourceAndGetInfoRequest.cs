/*
 * Carries a request with two strings, a project data source id and a type. Both are written to and
 * read from a raw form through IRawConvertor after the base request fields, and both are listed in
 * a JSON text fragment. The static DomainType registers the name and a factory that calls the
 * public parameterless constructor, so that constructor must stay.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class AddProjectDataSourceAndGetInfoRequest : BaseAPIRequest
{

public string projectDataSourceId;

/// <summary>
/// No validation is done here; whatever string is set, null included, is handed as-is to both
/// ToRawImpl and AddFieldsToJSON.
/// </summary>
public string type;

public AddProjectDataSourceAndGetInfoRequest()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.AddProjectDataSourceAndGetInfoRequest_projectDataSourceId, this.projectDataSourceId);
			this.AddField(rawConvertor, raw, DtoClassesIds.AddProjectDataSourceAndGetInfoRequest_type, this.type);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.AddProjectDataSourceAndGetInfoRequest_projectDataSourceId, out this.projectDataSourceId);
			this.GetField(rawConvertor, raw, DtoClassesIds.AddProjectDataSourceAndGetInfoRequest_type, out this.type);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectDataSourceId\" : "), this.projectDataSourceId);
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"type\" : "), this.type);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(AddProjectDataSourceAndGetInfoRequest), "AddProjectDataSourceAndGetInfoRequest", () => new AddProjectDataSourceAndGetInfoRequest(), -2);
}
}
