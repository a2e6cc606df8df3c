/*
 * Keeps a nested ProjectGroup together with a DateTime deletedAt and an Int32 deletedBy, and moves
 * all three through raw conversion and JSON text. The nested ProjectGroup uses the
 * two-type-argument helpers, while the DateTime and the Int32 go through the scalar overloads.
 */
using System;
using Evsalin.Domain;
using Evsalin.Domain.Object;
 
using Evsalin.Domain.DTO;
using Evsalin.Domain.Storage;
 
using DomainDTO;
 
namespace DomainExternalProjectNS 
{
	namespace DTO 
	{
		public class DeletedProjectGroup: DomainScalarDTO	{
			/// <summary>
			/// Holds the whole group object, not just its id, so its contents travel with this
			/// record through every conversion.
			/// </summary>
			public ProjectGroup projectGroup;
			public DateTime deletedAt;
			public Int32 deletedBy;

			public DeletedProjectGroup() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw,ProjectGroup>(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_projectGroup, projectGroup);
				// deletedAt goes through the general AddField and GetField pair. If either side is
				// switched to the date-specific helpers, the other has to switch too, or the two
				// sides stop matching.
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedAt, deletedAt);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedBy, deletedBy);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw,ProjectGroup>(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_projectGroup, out projectGroup);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedAt, out deletedAt);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.DeletedProjectGroup_deletedBy, out deletedBy);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"projectGroup\" : ").AppendJSONStringValue(projectGroup);
				 _str_.Append(", ").Append("\"deletedAt\" : ").AppendJSONStringValue(deletedAt);
				_str_.Append(", ").Append("\"deletedBy\" : ").AppendJSONStringValue(deletedBy);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(DeletedProjectGroup), "DeletedProjectGroup", delegate() { 
				return new DeletedProjectGroup();},  -2);
		}
	}
}
