/*
 * Request over BaseExternalResourcePoolRequest that carries two int collections of user ids,
 * softDeletedUserIds and deletedUserIds. Each list has its own DtoClassesIds key, so the raw form
 * keeps them apart. The write and read methods both handle the base fields first, then the two
 * lists in the same order.
 */
using Evsalin.Domain;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using CSharpTypesNS;
using DomainDTO;
using System.Text;

namespace DomainExternalResourcePoolNS.DTO
{
	public class DeleteExternalUsersRequest : BaseExternalResourcePoolRequest
	{
		public static readonly DomainType DomainType = new DomainType(typeof(DeleteExternalUsersRequest), "DeleteExternalUsersRequest", () => new DeleteExternalUsersRequest(), -2);

		public DomainCollection<int> softDeletedUserIds;

		public DomainCollection<int> deletedUserIds;

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.DeleteExternalUsersRequest_softDeletedUserIds, softDeletedUserIds);
			AddField(rawConvertor, raw, DtoClassesIds.DeleteExternalUsersRequest_deletedUserIds, deletedUserIds);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.DeleteExternalUsersRequest_softDeletedUserIds, out softDeletedUserIds);
			GetField(rawConvertor, raw, DtoClassesIds.DeleteExternalUsersRequest_deletedUserIds, out deletedUserIds);
		}

		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Each member is preceded by ", ", so with both lists the fragment reads ,
			// "softDeletedUserIds" : ..., "deletedUserIds" : ... after whatever the caller has
			// already written.
			_str_.Append(", ").Append("\"softDeletedUserIds\" : ");
			Utils.AppendJSONStringValue(_str_, softDeletedUserIds);
			_str_.Append(", ").Append("\"deletedUserIds\" : ");
			Utils.AppendJSONStringValue(_str_, deletedUserIds);
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}
	}
}
