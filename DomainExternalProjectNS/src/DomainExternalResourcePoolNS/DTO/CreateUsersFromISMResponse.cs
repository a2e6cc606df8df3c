/*
 * Response on BaseResourcePoolUpdateResponse whose only own member is a collection of
 * CreatedISMUser entries. Raw conversion adds or reads the collection under its DtoClassesIds key
 * once the base class has handled its fields. The JSON writer emits it as the "createdISMUsers"
 * member.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class CreateUsersFromISMResponse : BaseResourcePoolUpdateResponse
	{
		public static readonly DomainType DomainType = new DomainType(typeof(CreateUsersFromISMResponse), "CreateUsersFromISMResponse", () => new CreateUsersFromISMResponse(), -2);

		public DomainCollection<CreatedISMUser> createdISMUsers;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.CreateUsersFromISMResponse_createdISMUsers, createdISMUsers);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.CreateUsersFromISMResponse_createdISMUsers, out createdISMUsers);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// This method does not write the base class fields; it contributes only the
			// createdISMUsers member.
			_str_.Append(", ").Append("\"createdISMUsers\" : ");
			Utils.AppendJSONStringValue(_str_, createdISMUsers);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
