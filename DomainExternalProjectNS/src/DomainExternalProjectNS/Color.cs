/*
 * Pairs an Int32 id with an Int32 value and converts both to raw form, from it, and to JSON text.
 * Inside this namespace the name Color means this class, which ColorScheme uses for its map
 * entries and its nocolor field.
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
		public class Color: DomainScalarDTO	{
			public Int32 id;
			/// <summary>
			/// No format or range is imposed on value, so any Int32 is stored and written as given.
			/// </summary>
			public Int32 value;

			public Color() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Color_id, id);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.Color_value, value);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Color_id, out id);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.Color_value, out value);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"id\" : ").AppendJSONStringValue(id);
				_str_.Append(", ").Append("\"value\" : ").AppendJSONStringValue(value);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(Color), "Color", delegate() { 
				return new Color();},  -2);
		}
	}
}
