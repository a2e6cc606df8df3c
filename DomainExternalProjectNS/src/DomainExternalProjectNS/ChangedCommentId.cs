/*
 * Carries three string ids, stepId, previousId and newId, through conversion to raw form, back
 * from it, and into JSON text. All three steps visit the fields in that same order, and both raw
 * directions let the base class handle its own part first.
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
		public class ChangedCommentId: DomainScalarDTO	{
			public String stepId;
			public String previousId;
			public String newId;

			public ChangedCommentId() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedCommentId_stepId, stepId);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedCommentId_previousId, previousId);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedCommentId_newId, newId);
			}
			/// <summary>
			/// Each field is an out argument, so a fill replaces all three strings and no value set
			/// before the call survives it.
			/// </summary>
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedCommentId_stepId, out stepId);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedCommentId_previousId, out previousId);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedCommentId_newId, out newId);
			}
			/// <summary>
			/// No braces are written and every member starts with a comma, so the text is only
			/// valid JSON when it is appended after earlier members inside an object the caller
			/// opens and closes.
			/// </summary>
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"stepId\" : ").AppendJSONStringValue(stepId);
				_str_.Append(", ").Append("\"previousId\" : ").AppendJSONStringValue(previousId);
				_str_.Append(", ").Append("\"newId\" : ").AppendJSONStringValue(newId);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(ChangedCommentId), "ChangedCommentId", delegate() { 
				return new ChangedCommentId();},  -2);
		}
	}
}
