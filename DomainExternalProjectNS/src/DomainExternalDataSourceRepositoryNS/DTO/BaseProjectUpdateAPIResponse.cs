/*
 * Carries the time a project was updated as a DateTime. The value is written to the raw form after
 * the base response fields, read back under the same key, and appended to a JSON fragment.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using System;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BaseProjectUpdateAPIResponse : BaseAPIResponse
{

/// <summary>
/// DateTime is a struct and cannot be null, so an unset value is DateTime.MinValue and is
/// serialised like any other time.
/// </summary>
public DateTime projectUpdatedOn;

public BaseProjectUpdateAPIResponse()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.BaseProjectUpdateAPIResponse_projectUpdatedOn, this.projectUpdatedOn);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.BaseProjectUpdateAPIResponse_projectUpdatedOn, out this.projectUpdatedOn);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectUpdatedOn\" : "), this.projectUpdatedOn);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(BaseProjectUpdateAPIResponse), "BaseProjectUpdateAPIResponse", () => new BaseProjectUpdateAPIResponse(), -2);
}
}
