/*
 * Holds two string ids, previousId and newId, and converts them to raw form, back from it, and to
 * JSON text, with the base class's step run first in both raw directions.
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
		public class ChangedStepId: DomainScalarDTO	{
			public String previousId;
			public String newId;

			public ChangedStepId() {}

			/// <summary>
			/// FillFromRawImpl has to read with the same DtoClassesIds constants used here. Pairing
			/// previousId with the newId constant on one side would swap the two values on a round
			/// trip.
			/// </summary>
			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedStepId_previousId, previousId);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedStepId_newId, newId);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedStepId_previousId, out previousId);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedStepId_newId, out newId);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"previousId\" : ").AppendJSONStringValue(previousId);
				_str_.Append(", ").Append("\"newId\" : ").AppendJSONStringValue(newId);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(ChangedStepId), "ChangedStepId", delegate() { 
				return new ChangedStepId();},  -2);
		}
	}
}
