/*
 * Wraps a single DateTime value for raw conversion and JSON output.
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
		public class DateHolder: DomainScalarDTO	{
			/// <summary>
			/// An instance that was never filled holds the DateTime default, midnight on 1 January
			/// of year 1.
			/// </summary>
			public DateTime value;

			public DateHolder() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				// The value goes through AddDateField rather than AddField, and FillFromRawImpl
				// reads it with the matching GetDateField. Both sides have to use the same pair to
				// read back what was written.
				AddDateField<TRaw>(rawConvertor, raw, DtoClassesIds.DateHolder_value, value);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetDateField<TRaw>(rawConvertor, raw, DtoClassesIds.DateHolder_value, out value);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				 _str_.Append(", ").Append("\"value\" : ").AppendJSONStringValue(value);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(DateHolder), "DateHolder", delegate() { 
				return new DateHolder();},  -2);
		}
	}
}
