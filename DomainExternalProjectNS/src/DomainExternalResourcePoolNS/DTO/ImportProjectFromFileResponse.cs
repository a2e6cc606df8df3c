/*
 * Response built on BaseImportFromFileResponse that adds a single int projectId. Conversion to raw
 * form and back each defer to the base class first, then handle projectId under its DtoClassesIds
 * key. AddFieldsToJSON writes it as the "projectId" member after a ", " separator.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class ImportProjectFromFileResponse : BaseImportFromFileResponse
	{
		public static readonly DomainType DomainType = new DomainType(typeof(ImportProjectFromFileResponse), "ImportProjectFromFileResponse", () => new ImportProjectFromFileResponse(), -2);

		/// <summary>
		/// Holds 0 on a freshly created instance until it is set or filled from raw data.
		/// </summary>
		public int projectId;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.ImportProjectFromFileResponse_projectId, projectId);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.ImportProjectFromFileResponse_projectId, out projectId);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"projectId\" : ");
			Utils.AppendJSONStringValue(_str_, projectId);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
