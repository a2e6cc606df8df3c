/*
 * Holds a removed project group together with when it was removed and an integer for who removed
 * it, and moves those three values between the object and a raw form through a converter.
 * ToRawImpl and FillFromRawImpl each run the base class step first and then handle the fields
 * under matching DtoClassesIds keys. A field added here therefore needs a key and an entry in both
 * methods and in AddFieldsToJSON.
 */
using System;
using System.Text;
using Evsalin.Domain;
using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using DomainDTO;


namespace DomainExternalResourcePoolNS.DTO {
	public class DeletedProjectGroup : DomainScalarDTO {
		public ProjectGroup projectGroup;
		public DateTime deletedAt;
		public int deletedBy;

		public DeletedProjectGroup() { }

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.ToRawImpl<TRaw>(rawConvertor, raw);
			// The nested ProjectGroup goes through the generic AddField overload, with its type
			// arguments named explicitly.
			AddField<TRaw, ProjectGroup>(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_projectGroup, projectGroup);
			// deletedAt goes through the general AddField call, while the date fields of
			// ESMResource use AddDateField.
			AddField(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedAt, deletedAt);
			AddField(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedBy, deletedBy);
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) {
			base.FillFromRawImpl<TRaw>(rawConvertor, raw);
			GetField(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_projectGroup, out projectGroup);
			GetField(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedAt, out deletedAt);
			GetField(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedBy, out deletedBy);
		}

		/// <summary>
		/// Every entry starts with ", ", so this text only forms valid JSON when it follows an
		/// earlier entry of the same object.
		/// </summary>
		protected override void AddFieldsToJSON(StringBuilder _str_) {
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"projectGroup\" : "), projectGroup);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deletedAt\" : "), deletedAt);
			Utils.AppendJSONStringValue(_str_.Append(", ").Append("\"deletedBy\" : "), deletedBy);
		}
		protected override DomainType GetDomainType() {
			return DomainType;
		}

		public static readonly DomainType DomainType = new DomainType(typeof(DeletedProjectGroup), "DeletedProjectGroup",
			() => new DeletedProjectGroup(), -2);
	}
}
