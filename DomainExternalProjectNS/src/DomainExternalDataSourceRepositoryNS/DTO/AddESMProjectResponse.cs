/*
 * Carries the result of adding an ESM project, an ESMFileInfo and a calendar id, and converts it
 * three ways. It goes to and from a raw form through an IRawConvertor, and it is appended to a
 * JSON text fragment. In each raw pass the base response fields are handled first, then this
 * class's two fields under their DtoClassesIds keys.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class AddESMProjectResponse : BaseAPIResponse
{

public ESMFileInfo fileInfo;

public string calendarId;

public AddESMProjectResponse()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					// Written under the same ids that FillFromRawImpl reads, so changing an id on
					// only one side stops that value from round-tripping.
					this.AddField(rawConvertor, raw, DtoClassesIds.AddESMProjectResponse_fileInfo, this.fileInfo);
			this.AddField(rawConvertor, raw, DtoClassesIds.AddESMProjectResponse_calendarId, this.calendarId);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.AddESMProjectResponse_fileInfo, out this.fileInfo);
			this.GetField(rawConvertor, raw, DtoClassesIds.AddESMProjectResponse_calendarId, out this.calendarId);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"fileInfo\" : "), this.fileInfo);
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"calendarId\" : "), this.calendarId);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(AddESMProjectResponse), "AddESMProjectResponse", () => new AddESMProjectResponse(), -2);
}
}
