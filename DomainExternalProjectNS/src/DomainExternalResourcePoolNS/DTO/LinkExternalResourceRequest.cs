/*
 * Request that pairs a resourceId with an externalResourceId, both ints, on top of
 * BaseExternalResourcePoolRequest. The pair is written after the base fields and read back in the
 * same order, each under its own DtoClassesIds key. LinkExternalResourcesRequest carries a
 * collection of these objects.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class LinkExternalResourceRequest : BaseExternalResourcePoolRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(LinkExternalResourceRequest), "LinkExternalResourceRequest", () => new LinkExternalResourceRequest(), -2);

		/// <summary>
		/// Both ids default to 0 on a factory-made instance, and the class does not check that
		/// either has been set.
		/// </summary>
		public int resourceId;

		public int externalResourceId;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.LinkExternalResourceRequest_resourceId, resourceId);
			AddField(rawConvertor, raw, DtoClassesIds.LinkExternalResourceRequest_externalResourceId, externalResourceId);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.LinkExternalResourceRequest_resourceId, out resourceId);
			GetField(rawConvertor, raw, DtoClassesIds.LinkExternalResourceRequest_externalResourceId, out externalResourceId);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// With resourceId 3 and externalResourceId 9, the fragment reads , "resourceId" : and
			// the value for 3, then , "externalResourceId" : and the value for 9.
			_str_.Append(", ").Append("\"resourceId\" : ");
			Utils.AppendJSONStringValue(_str_, resourceId);
			_str_.Append(", ").Append("\"externalResourceId\" : ");
			Utils.AppendJSONStringValue(_str_, externalResourceId);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
