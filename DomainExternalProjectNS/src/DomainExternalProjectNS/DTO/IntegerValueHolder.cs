/*
 * Holds one 32-bit integer under the ValueHolder base. It converts the integer to and from the raw
 * form after the base fields, and writes it to JSON under the name "value".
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
	public class IntegerValueHolder : ValueHolder
	{
		public static readonly DomainType DomainType = new DomainType(typeof(IntegerValueHolder), "IntegerValueHolder", () => new IntegerValueHolder(), -2);
	
		
		
		/// <summary>
		/// Defaults to 0, so a holder built by the factory and never filled still converts and
		/// prints 0.
		/// </summary>
		public System.Int32 value;
	
		#region constructors

		public IntegerValueHolder()
		{
		}

		#endregion //constructors



		#region converting to/from raw

		protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.ToRawImpl(rawConvertor, raw);
			AddField(rawConvertor, raw, DtoClassesIds.IntegerValueHolder_value, value );
		}

		protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
		{
			base.FillFromRawImpl(rawConvertor, raw);
			// The out argument overwrites value with what GetField returns for this id, replacing
			// any earlier value.
			GetField(rawConvertor, raw , DtoClassesIds.IntegerValueHolder_value, out value );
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
