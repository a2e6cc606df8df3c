/*
 * Extends BaseAPIResponse with a single double, progress. progress is carried through raw
 * conversion after the base fields and written to JSON as one comma-prefixed pair.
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
	public class IntermediateAPIResponse : BaseAPIResponse
	{
		public static readonly DomainType DomainType = new DomainType(typeof(IntermediateAPIResponse), "IntermediateAPIResponse", () => new IntermediateAPIResponse(), -2);
	
		
		
		/// <summary>
		/// No range is enforced in this class: any Double, including negative or NaN values, is
		/// stored and converted unchanged.
		/// </summary>
		public System.Double progress;
	
		#region constructors

		public IntermediateAPIResponse()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			// Written after base.ToRawImpl and read after base.FillFromRawImpl, so the base fields
			// are handled ahead of progress in both directions.
			AddField(rawConvertor, raw, DtoClassesIds.IntermediateAPIResponse_progress, progress );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw , DtoClassesIds.IntermediateAPIResponse_progress, out progress );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"progress\" : " );
			Utils.AppendJSONStringValue(_str_, progress);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
