/*
 * Carries a pair of string ids, previousId and newId, to and from a raw form and into JSON text.
 * Each raw conversion calls the base implementation first and then handles the two fields by their
 * DtoClassesIds entries, so a field added here has to be added to all three methods under one id.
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
		public class ChangedPhaseId: DomainScalarDTO	{
			public String previousId;
			public String newId;

			public ChangedPhaseId() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedPhaseId_previousId, previousId);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedPhaseId_newId, newId);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedPhaseId_previousId, out previousId);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.ChangedPhaseId_newId, out newId);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"previousId\" : ").AppendJSONStringValue(previousId);
				_str_.Append(", ").Append("\"newId\" : ").AppendJSONStringValue(newId);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			/// <summary>
			/// Every ChangedPhaseId returns this one shared descriptor from GetDomainType. Its
			/// delegate builds a blank instance through the parameterless constructor, so that
			/// constructor has to stay.
			/// </summary>
			public static readonly DomainType DomainType = new DomainType(typeof(ChangedPhaseId), "ChangedPhaseId", delegate() { 
				return new ChangedPhaseId();},  -2);
		}
	}
}
