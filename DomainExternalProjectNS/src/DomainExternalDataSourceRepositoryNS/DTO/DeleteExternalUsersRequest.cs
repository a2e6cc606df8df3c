/*
 * Request that carries two lists of int user ids, softDeletedUserIds and deletedUserIds, on top of
 * BaseExternalResourcePoolRequest. Each of the three methods handles them in the same order:
 * soft-deleted first, then deleted. Raw conversion calls the base first, and each list has its own
 * DtoClassesIds key.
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
	public class DeleteExternalUsersRequest : BaseExternalResourcePoolRequest
	{
		// REFERENCE FIELDS
		public DomainCollection<System.Int32> softDeletedUserIds;
		/// <summary>
		/// Kept separate from softDeletedUserIds; an id may appear in either list, and nothing here
		/// checks for overlap.
		/// </summary>
		public DomainCollection<System.Int32> deletedUserIds;
	
		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			
			// Reference Fields
			AddField(rawConvertor, raw, DtoClassesIds.DeleteExternalUsersRequest_softDeletedUserIds, softDeletedUserIds);
			// Written second, after softDeletedUserIds; FillFromRawImpl reads in the same order.
			AddField(rawConvertor, raw, DtoClassesIds.DeleteExternalUsersRequest_deletedUserIds, deletedUserIds);
		}
		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			 
			// Reference Fields
			GetField(rawConvertor, raw, DtoClassesIds.DeleteExternalUsersRequest_softDeletedUserIds , out softDeletedUserIds);
			// Uses the deletedUserIds key, so a swap with the line above would put each list into
			// the wrong field.
			GetField(rawConvertor, raw, DtoClassesIds.DeleteExternalUsersRequest_deletedUserIds , out deletedUserIds);
		}
	
		protected override void AddFieldsToJSON(StringBuilder _str_)
		{
			// Reference Fields
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"softDeletedUserIds\" : "), softDeletedUserIds);
			
			// Second entry; the text becomes ", \"softDeletedUserIds\" : …, \"deletedUserIds\" :
			// …".
			Utils.AppendJSONStringValue(_str_.Append(", ")
				  .Append("\"deletedUserIds\" : "), deletedUserIds);
		}
		

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		/// <summary>
		/// Both lists are null on a factory-made instance.
		/// </summary>
		public static readonly DomainType DomainType = new DomainType(typeof(DeleteExternalUsersRequest), "DeleteExternalUsersRequest", () => new DeleteExternalUsersRequest(), -2);
	
	}
}
