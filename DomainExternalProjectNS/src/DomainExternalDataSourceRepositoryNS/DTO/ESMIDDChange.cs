/*
 * Subclass of ESMMilestoneChange that adds no fields. Both raw methods only call the base, and the
 * JSON method appends nothing and skips the base.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class ESMIDDChange : ESMMilestoneChange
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
		/// Its own descriptor, so GetDomainType returns ESMIDDChange rather than the parent type.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(ESMIDDChange), "ESMIDDChange", () => new ESMIDDChange(), -2);
	}
}
