/*
 * Request over BaseExternalResourcePoolRequest that holds a collection of CreatedSSOUser entries
 * in a field named createdISMUsers. The collection is written after the base fields under
 * DtoClassesIds.TryLinkSSOUsersRequestRequest_createdISMUsers and read back from the same key.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class TryLinkSSOUsersRequestRequest : BaseExternalResourcePoolRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(TryLinkSSOUsersRequestRequest), "TryLinkSSOUsersRequestRequest", () => new TryLinkSSOUsersRequestRequest(), -2);

		/// <summary>
		/// The element type is CreatedSSOUser, not the CreatedISMUser used by the field of the same
		/// name in CreateUsersFromISMResponse. The two JSON outputs therefore share a member name
		/// but not an element type.
		/// </summary>
		public DomainCollection<CreatedSSOUser> createdISMUsers;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.TryLinkSSOUsersRequestRequest_createdISMUsers, createdISMUsers);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.TryLinkSSOUsersRequestRequest_createdISMUsers, out createdISMUsers);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"createdISMUsers\" : ");
			Utils.AppendJSONStringValue(_str_, createdISMUsers);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
