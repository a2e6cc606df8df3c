/*
 * Request that adds an int revision to BaseExternalResourcePoolRequest. The revision is serialized
 * after the base fields, both through the raw convertor and through the JSON writer.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class GetExternalResourcePoolRequest : BaseExternalResourcePoolRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(GetExternalResourcePoolRequest), "GetExternalResourcePoolRequest", () => new GetExternalResourcePoolRequest(), -2);

		/// <summary>
		/// Defaults to 0 when the instance comes from the registered factory and nothing sets it;
		/// FillFromRawImpl overwrites it from the raw data.
		/// </summary>
		public int revision;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolRequest_revision, revision);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.GetExternalResourcePoolRequest_revision, out revision);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// For a revision of 7, this appends , "revision" : followed by whatever
			// AppendJSONStringValue writes for the int 7.
			_str_.Append(", ").Append("\"revision\" : ");
			Utils.AppendJSONStringValue(_str_, revision);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
