/*
 * Groups Color objects in a map keyed by Int32, together with a separate nocolor entry, and
 * converts both as nested values. The map and the nested Color go through the two-type-argument
 * AddField and GetField overloads, while JSON output hands each of them to AppendJSONStringValue
 * whole.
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
		public class ColorScheme: DomainScalarDTO	{
			/// <summary>
			/// Nothing here requires a map key to equal the id inside its Color. For example, key 3
			/// can hold a Color whose id is 7.
			/// </summary>
			public DomainMap<Int32,Color> colors;
			public Color nocolor;

			public ColorScheme() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw,DomainMap<Int32,Color>>(rawConvertor, raw, DtoClassesIds.ColorScheme_colors, colors);
				AddField<TRaw,Color>(rawConvertor, raw, DtoClassesIds.ColorScheme_nocolor, nocolor);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw,DomainMap<Int32,Color>>(rawConvertor, raw, DtoClassesIds.ColorScheme_colors, out colors);
				GetField<TRaw,Color>(rawConvertor, raw, DtoClassesIds.ColorScheme_nocolor, out nocolor);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"colors\" : ").AppendJSONStringValue(colors);
				_str_.Append(", ").Append("\"nocolor\" : ").AppendJSONStringValue(nocolor);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(ColorScheme), "ColorScheme", delegate() { 
				return new ColorScheme();},  -2);
		}
	}
}
