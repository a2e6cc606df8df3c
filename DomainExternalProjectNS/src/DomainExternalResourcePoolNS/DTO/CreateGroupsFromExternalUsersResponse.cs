/*
 * Response on BaseResourcePoolUpdateResponse that holds a string-to-int DomainMap named result.
 * The raw and JSON methods move only that map; inherited fields are left to the base ToRawImpl and
 * FillFromRawImpl calls, which run first.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class CreateGroupsFromExternalUsersResponse : BaseResourcePoolUpdateResponse
	{
		public static readonly DomainType DomainType = new DomainType(typeof(CreateGroupsFromExternalUsersResponse), "CreateGroupsFromExternalUsersResponse", () => new CreateGroupsFromExternalUsersResponse(), -2);

		public DomainMap<string, int> result;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.CreateGroupsFromExternalUsersResponse_result, result);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.CreateGroupsFromExternalUsersResponse_result, out result);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// The fragment begins with ", " so it can follow earlier members of the JSON object.
			// The JSON key "result" is separate from the DtoClassesIds key used for the raw form.
			_str_.Append(", ").Append("\"result\" : ");
			Utils.AppendJSONStringValue(_str_, result);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
