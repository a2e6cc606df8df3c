/*
 * Wraps a single value for raw conversion and JSON output. Despite the class name, the field is a
 * Double, so it carries binary floating-point precision, not System.Decimal.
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
		public class DecimalHolder: DomainScalarDTO	{
			/// <summary>
			/// For example, 0.1 stored here is the nearest Double rather than exactly one tenth,
			/// and whatever text AppendJSONStringValue produces starts from that value.
			/// </summary>
			public Double value;

			public DecimalHolder() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.DecimalHolder_value, value);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.DecimalHolder_value, out value);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"value\" : ").AppendJSONStringValue(value);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(DecimalHolder), "DecimalHolder", delegate() { 
				return new DecimalHolder();},  -2);
		}
	}
}
