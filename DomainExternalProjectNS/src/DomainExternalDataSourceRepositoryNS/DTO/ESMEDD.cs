/*
 * Subclass of ESMMilestone that adds no fields. Raw conversion passes straight to the base, and
 * AddFieldsToJSON appends nothing and does not call the base.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMEDD : ESMMilestone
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
		/// Gives instances their own descriptor named ESMEDD instead of the milestone one.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMEDD), "ESMEDD", () => new ESMEDD(), -2);
	}
}
