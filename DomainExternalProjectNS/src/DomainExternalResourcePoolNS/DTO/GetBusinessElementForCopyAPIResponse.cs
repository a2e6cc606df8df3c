/*
 * Response under BaseBusinessElementResponse that returns one BusinessElement object. ToRawImpl
 * passes the object to AddField under
 * DtoClassesIds.GetBusinessElementForCopyAPIResponse_businessElement, after the base fields.
 * FillFromRawImpl reads it back from that key, and AddFieldsToJSON nests it as the
 * "businessElement" member.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class GetBusinessElementForCopyAPIResponse : BaseBusinessElementResponse
	{
		public static readonly DomainType DomainType = new DomainType(typeof(GetBusinessElementForCopyAPIResponse), "GetBusinessElementForCopyAPIResponse", () => new GetBusinessElementForCopyAPIResponse(), -2);

		public BusinessElement businessElement;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.GetBusinessElementForCopyAPIResponse_businessElement, businessElement);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			// As an out argument, businessElement is always reassigned here, replacing any object
			// the instance referenced before the call.
			GetField(rawConvertor, raw, DtoClassesIds.GetBusinessElementForCopyAPIResponse_businessElement, out businessElement);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"businessElement\" : ");
			Utils.AppendJSONStringValue(_str_, businessElement);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
