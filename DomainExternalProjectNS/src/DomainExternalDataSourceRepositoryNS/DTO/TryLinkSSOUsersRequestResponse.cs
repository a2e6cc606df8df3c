/*
 * Response with no fields of its own beyond BaseAPIResponse. Raw conversion only delegates to the
 * base, and AddFieldsToJSON appends nothing and does not call the base.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class TryLinkSSOUsersRequestResponse : BaseAPIResponse
	{
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
		}
	
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Registers the type with its name and a factory that makes an empty instance.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(TryLinkSSOUsersRequestResponse), "TryLinkSSOUsersRequestResponse", () => new TryLinkSSOUsersRequestResponse(), -2);
	
	}
}
