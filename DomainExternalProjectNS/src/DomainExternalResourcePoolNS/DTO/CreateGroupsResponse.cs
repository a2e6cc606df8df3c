/*
 * Response on BaseResourcePoolUpdateResponse that holds a collection of GroupDTO items. The
 * collection travels through the raw convertor under its own DtoClassesIds key, after the base
 * fields. AddFieldsToJSON writes it as a single "groupDTOs" member.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class CreateGroupsResponse : BaseResourcePoolUpdateResponse
	{
		public static readonly DomainType DomainType = new DomainType(typeof(CreateGroupsResponse), "CreateGroupsResponse", () => new CreateGroupsResponse(), -2);

		/// <summary>
		/// Null on an instance made by the registered factory until it is assigned or read back by
		/// FillFromRawImpl.
		/// </summary>
		public DomainCollection<GroupDTO> groupDTOs;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.CreateGroupsResponse_groupDTOs, groupDTOs);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.CreateGroupsResponse_groupDTOs, out groupDTOs);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"groupDTOs\" : ");
			Utils.AppendJSONStringValue(_str_, groupDTOs);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
