/*
 * Carries the lines skipped during a file import as a collection of strings. The collection is
 * converted to and from a raw form after the base response fields and appended to a JSON fragment
 * as one entry.
 */
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System.Text;
using Utils = DomainDTO.Utils;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
public class BaseImportFromFileResponse : BaseAPIResponse
{

/// <summary>
/// Null until assigned or read from raw. An empty collection and a null one are different values,
/// and either is passed as-is to the convertor and to the JSON helper.
/// </summary>
public DomainCollection<string> skippedLines;

public BaseImportFromFileResponse()
{
}

protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.ToRawImpl(rawConvertor, raw);
					this.AddField(rawConvertor, raw, DtoClassesIds.BaseImportFromFileResponse_skippedLines, this.skippedLines);

            }


protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
{
	base.FillFromRawImpl(rawConvertor, raw);
					this.GetField(rawConvertor, raw, DtoClassesIds.BaseImportFromFileResponse_skippedLines, out this.skippedLines);

            }

protected override void AddFieldsToJSON(StringBuilder _str_)
{
									Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"skippedLines\" : "), this.skippedLines);

}
protected override DomainType GetDomainType()
{
return DomainType;
}

public static readonly DomainType DomainType =
	new DomainType(typeof(BaseImportFromFileResponse), "BaseImportFromFileResponse", () => new BaseImportFromFileResponse(), -2);
}
}
