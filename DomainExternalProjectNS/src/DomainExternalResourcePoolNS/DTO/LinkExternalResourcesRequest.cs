/*
 * Batch request over BaseExternalResourcePoolRequest that wraps a DomainCollection of
 * LinkExternalResourceRequest objects. The whole collection is written to and read from the raw
 * form as one field under DtoClassesIds.LinkExternalResourcesRequest_requests, after the base
 * fields. In JSON it appears as the single "requests" member.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class LinkExternalResourcesRequest : BaseExternalResourcePoolRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(LinkExternalResourcesRequest), "LinkExternalResourcesRequest", () => new LinkExternalResourcesRequest(), -2);

		/// <summary>
		/// Each element is a complete request object, with its own base fields plus its resourceId
		/// and externalResourceId pair.
		/// </summary>
		public DomainCollection<LinkExternalResourceRequest> requests;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesRequest_requests, requests);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.LinkExternalResourcesRequest_requests, out requests);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"requests\" : ");
			Utils.AppendJSONStringValue(_str_, requests);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
