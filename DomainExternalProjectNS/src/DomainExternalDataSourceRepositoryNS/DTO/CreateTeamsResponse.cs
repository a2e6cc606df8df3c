/*
 * Response that carries teamMapping, a DomainMap from int to int, added to
 * BaseResourcePoolUpdateResponse. Both raw directions handle the base first and then teamMapping
 * under the same DtoClassesIds key. JSON output lists only teamMapping, prefixed with a comma.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System;
using System.Linq;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class CreateTeamsResponse : BaseResourcePoolUpdateResponse
	{
		// VALUES FIELDS
		public DomainMap<System.Int32, System.Int32> teamMapping;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// Values Fields
			AddField(rawConvertor, raw, DtoClassesIds.CreateTeamsResponse_teamMapping, teamMapping);			
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// Values Fields
			GetField(rawConvertor, raw, DtoClassesIds.CreateTeamsResponse_teamMapping , out teamMapping);
		}
	
		/// <summary>
		/// Only teamMapping is appended; the inherited fields are left out of this text.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Values Fields
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"teamMapping\" : "), teamMapping);
			
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// The factory returns an instance with teamMapping null until it is filled.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(CreateTeamsResponse), "CreateTeamsResponse", () => new CreateTeamsResponse(), -2);
	
	}
}
