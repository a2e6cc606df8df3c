/*
 * Response that adds no fields to BaseAPIResponse. Both raw methods only call the base, and
 * AddFieldsToJSON appends nothing and does not call the base.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class UpdateExternalSystemResultExternalProjectResponse : BaseAPIResponse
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
		/// Its own descriptor, so instances report this response type and not the base, and the
		/// factory builds an empty instance.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(UpdateExternalSystemResultExternalProjectResponse), "UpdateExternalSystemResultExternalProjectResponse", () => new UpdateExternalSystemResultExternalProjectResponse(), -2);
	
	}
}
