/*
 * Response that adds an int-to-int DomainMap named teamMapping to BaseResourcePoolUpdateResponse.
 * Serialization runs the base step first, then writes this map keyed by
 * DtoClassesIds.CreateTeamsResponse_teamMapping; deserialization follows the same order.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class CreateTeamsResponse : BaseResourcePoolUpdateResponse
	{
		/// <summary>
		/// Created once per type as a static readonly value, and GetDomainType returns this same
		/// instance for every object of the class.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(CreateTeamsResponse), "CreateTeamsResponse", () => new CreateTeamsResponse(), -2);

		public DomainMap<int, int> teamMapping;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.CreateTeamsResponse_teamMapping, teamMapping);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.CreateTeamsResponse_teamMapping, out teamMapping);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"teamMapping\" : ");
			Utils.AppendJSONStringValue(_str_, teamMapping);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
