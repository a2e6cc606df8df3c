/*
 * Wraps an extended import result in an API response, adding one field, result, to what
 * BaseAPIResponse converts. Raw conversion runs the base step first and then handles result by its
 * id constant. JSON output appends result as a single comma-prefixed pair.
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
	public class ImportResponse : BaseAPIResponse
	{
		public static readonly DomainType DomainType = new DomainType(typeof(ImportResponse), "ImportResponse", () => new ImportResponse(), -2);
	
		
		
		public GESImportResponseExtended result;
	
		#region constructors

		public ImportResponse()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			// result is a nested object passed whole. FillFromRawImpl gets it back with GetField
			// under this same id.
			AddField(rawConvertor, raw, DtoClassesIds.ImportResponse_result, result );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw , DtoClassesIds.ImportResponse_result, out result );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"result\" : " );
			// The leading ", " assumes the builder already holds earlier content when this method
			// is called.
			Utils.AppendJSONStringValue(_str_, result);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
