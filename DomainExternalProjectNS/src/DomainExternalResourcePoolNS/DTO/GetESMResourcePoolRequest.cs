/*
 * Request type with no fields of its own. It registers its DomainType so it can be created and
 * recognized, and otherwise serializes exactly what BaseExternalResourcePoolRequest holds.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class GetESMResourcePoolRequest : BaseExternalResourcePoolRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(GetESMResourcePoolRequest), "GetESMResourcePoolRequest", () => new GetESMResourcePoolRequest(), -2);

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
		}

		/// <summary>
		/// Empty because the class declares no members of its own to add to the JSON output.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
