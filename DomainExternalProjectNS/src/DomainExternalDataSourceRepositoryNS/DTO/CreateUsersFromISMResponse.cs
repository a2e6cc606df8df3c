/*
 * Response that carries a DomainCollection of CreatedISMUser items in createdISMUsers. Raw
 * conversion does the base first and then this collection, both directions keyed by the same
 * DtoClassesIds id. The JSON method appends only this collection, with a leading comma.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;
using System.Linq;
using System.Text;

namespace DomainExternalDataSourceRepositoryNS.DTO
{
	public class CreateUsersFromISMResponse : BaseResourcePoolUpdateResponse
	{
		// REFERENCE FIELDS
		public DomainCollection<CreatedISMUser> createdISMUsers;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// Reference Fields
			AddField(rawConvertor, raw, DtoClassesIds.CreateUsersFromISMResponse_createdISMUsers, createdISMUsers);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// Reference Fields
			GetField(rawConvertor, raw, DtoClassesIds.CreateUsersFromISMResponse_createdISMUsers , out createdISMUsers);
		}
	
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Reference Fields
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"createdISMUsers\" : "), createdISMUsers);
			
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Instances made by this factory start with createdISMUsers null.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(CreateUsersFromISMResponse), "CreateUsersFromISMResponse", () => new CreateUsersFromISMResponse(), -2);
	
	}
}
