/*
 * Extends PhaseDTO with one integer, targetPhaseId, which is written to and read from the raw form
 * after the base phase fields. AddFieldsToJSON appends only this field, as a comma-prefixed pair.
 */
using global::System;
using global::Evsalin.Domain.Storage;
using global::Evsalin.Domain;
using global::Evsalin.Domain.Object;
using global::System.Text;
using global::System.IO;
using global::System.Diagnostics.CodeAnalysis;
using global::DomainDTO;


namespace DomainExternalProjectNS.DTO
{
	public class LinkedGlobalPhaseDTO : PhaseDTO
	{
		public static readonly DomainType DomainType = new DomainType(typeof(LinkedGlobalPhaseDTO), "LinkedGlobalPhaseDTO", () => new LinkedGlobalPhaseDTO(), -2);
	
		
		
		/// <summary>
		/// A plain Int32 with a default of 0. Nothing in this class checks what the number refers
		/// to.
		/// </summary>
		public System.Int32 targetPhaseId;
	
		#region constructors

		public LinkedGlobalPhaseDTO()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.LinkedGlobalPhaseDTO_targetPhaseId, targetPhaseId );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw , DtoClassesIds.LinkedGlobalPhaseDTO_targetPhaseId, out targetPhaseId );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"targetPhaseId\" : " );
			// PhaseDTO's own fields are not written by this method; only targetPhaseId is.
			Utils.AppendJSONStringValue(_str_, targetPhaseId);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
