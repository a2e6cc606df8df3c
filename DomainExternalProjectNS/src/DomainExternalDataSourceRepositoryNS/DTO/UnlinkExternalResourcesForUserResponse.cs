/*
 * Response that adds nothing to BaseAPIResponse. Both raw methods just call the base, and the JSON
 * method writes no entries and skips the base call.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class UnlinkExternalResourcesForUserResponse : BaseAPIResponse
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
		/// Own descriptor, so GetDomainType names this response rather than BaseAPIResponse.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(UnlinkExternalResourcesForUserResponse), "UnlinkExternalResourcesForUserResponse", () => new UnlinkExternalResourcesForUserResponse(), -2);
	
	}
}
