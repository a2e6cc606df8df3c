/*
 * Pairs a String externalKey with an Int32 userId and moves the pair through raw conversion and
 * JSON text in that order.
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
		public class CreatedISMUser: DomainScalarDTO	{
			public String externalKey;
			/// <summary>
			/// userId defaults to 0 and externalKey to null until they are set or filled, and
			/// GetField then overwrites both through out arguments.
			/// </summary>
			public Int32 userId;

			public CreatedISMUser() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CreatedISMUser_externalKey, externalKey);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CreatedISMUser_userId, userId);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CreatedISMUser_externalKey, out externalKey);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CreatedISMUser_userId, out userId);
			}
			/// <summary>
			/// Members are appended comma-first with no braces, so the result is only well-formed
			/// once it sits after earlier members inside an object the caller opens.
			/// </summary>
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"externalKey\" : ").AppendJSONStringValue(externalKey);
				_str_.Append(", ").Append("\"userId\" : ").AppendJSONStringValue(userId);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(CreatedISMUser), "CreatedISMUser", delegate() { 
				return new CreatedISMUser();},  -2);
		}
	}
}
