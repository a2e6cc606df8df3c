/*
 * Response that returns a DomainMap from string keys to int values in result, on top of
 * BaseResourcePoolUpdateResponse. The base class is handled first, then the map under its
 * DtoClassesIds key, in both writing and reading. JSON text gets only the result entry, preceded
 * by a comma.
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
	public class CreateGroupsFromExternalUsersResponse : BaseResourcePoolUpdateResponse
	{
		// VALUES FIELDS
		public DomainMap<System.String, System.Int32> result;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// Values Fields
			AddField(rawConvertor, raw, DtoClassesIds.CreateGroupsFromExternalUsersResponse_result, result);			
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// Values Fields
			GetField(rawConvertor, raw, DtoClassesIds.CreateGroupsFromExternalUsersResponse_result , out result);
		}
	
		/// <summary>
		/// The base fields are not appended; only the result entry is written here.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Values Fields
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"result\" : "), result);
			
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// A factory-made instance has result null until it is filled.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(CreateGroupsFromExternalUsersResponse), "CreateGroupsFromExternalUsersResponse", () => new CreateGroupsFromExternalUsersResponse(), -2);
	}
}
