/*
 * Holds a single 64-bit integer under ValueHolder, with the same shape as IntegerValueHolder but
 * Int64 storage. Raw conversion handles the value after the base fields, and JSON output writes it
 * as "value".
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
	public class LongValueHolder : ValueHolder
	{
		public static readonly DomainType DomainType = new DomainType(typeof(LongValueHolder), "LongValueHolder", () => new LongValueHolder(), -2);
	
		
		
		/// <summary>
		/// Int64, so values beyond the Int32 range, such as 3000000000, are kept intact where
		/// IntegerValueHolder's Int32 field could not hold them.
		/// </summary>
		public System.Int64 value;
	
		#region constructors

		public LongValueHolder()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			// DtoClassesIds.LongValueHolder_value is used both here and in FillFromRawImpl, so the
			// value round-trips under one id.
			AddField(rawConvertor, raw, DtoClassesIds.LongValueHolder_value, value );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			GetField(rawConvertor, raw , DtoClassesIds.LongValueHolder_value, out value );
		}
		#endregion //converting to/from raw


		#region Non-generated code

		protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
		{
			_str_.Append(", ").Append("\"value\" : " );
			Utils.AppendJSONStringValue(_str_, value);
			
		}

		protected override DomainType GetDomainType()
		{
			return DomainType;
		}

		#endregion //Non-generated code
	}
}
