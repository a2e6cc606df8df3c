/*
 * Request that adds one int resourceId to BaseExternalResourcePoolRequest. It is serialized after
 * the base fields under DtoClassesIds.UnhideExternalResourceRequest_resourceId and read back from
 * the same key.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class UnhideExternalResourceRequest : BaseExternalResourcePoolRequest
	{
		/// <summary>
		/// The factory lambda builds an empty instance with resourceId 0, and GetDomainType returns
		/// this one shared DomainType for every instance.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(UnhideExternalResourceRequest), "UnhideExternalResourceRequest", () => new UnhideExternalResourceRequest(), -2);

		public int resourceId;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.UnhideExternalResourceRequest_resourceId, resourceId);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.UnhideExternalResourceRequest_resourceId, out resourceId);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// For the same id, this fragment is identical to the one HideExternalResourceRequest
			// writes, since both use the member name "resourceId".
			_str_.Append(", ").Append("\"resourceId\" : ");
			Utils.AppendJSONStringValue(_str_, resourceId);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
