/*
 * Holds a keyed set of calendar definitions plus an integer option, and moves both between fields
 * and a raw form through a converter the caller supplies. ToRawImpl and FillFromRawImpl each run
 * the base step first and then handle the same two field ids in the same order, while
 * AddFieldsToJSON renders the same two values as text.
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
		public class CalendarRepository: DomainScalarDTO	{
			/// <summary>
			/// Keys are Int32 and values are nested CalendarDefinition objects, so this field goes
			/// through the two-type-argument AddField and GetField overloads rather than the scalar
			/// ones.
			/// </summary>
			public DomainMap<Int32,CalendarDefinition> calendarDefinitions;
			public Int32 useCalendarOption;

			public CalendarRepository() {}

			protected override void ToRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw) 
			{
				base.ToRawImpl<TRaw>(rawConvertor, raw);
				AddField<TRaw,DomainMap<Int32,CalendarDefinition>>(rawConvertor, raw, DtoClassesIds.CalendarRepository_calendarDefinitions, calendarDefinitions);
				AddField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarRepository_useCalendarOption, useCalendarOption);
			}
			protected override void FillFromRawImpl<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
			{
				base.FillFromRawImpl<TRaw>(rawConvertor, raw);
				GetField<TRaw,DomainMap<Int32,CalendarDefinition>>(rawConvertor, raw, DtoClassesIds.CalendarRepository_calendarDefinitions, out calendarDefinitions);
				GetField<TRaw>(rawConvertor, raw, DtoClassesIds.CalendarRepository_useCalendarOption, out useCalendarOption);
			}
			protected override void AddFieldsToJSON(System.Text.StringBuilder _str_)
			{
				_str_.Append(", ").Append("\"calendarDefinitions\" : ").AppendJSONStringValue(calendarDefinitions);
				_str_.Append(", ").Append("\"useCalendarOption\" : ").AppendJSONStringValue(useCalendarOption);
			}

			protected override DomainType GetDomainType() { return DomainType; }

			public static readonly DomainType DomainType = new DomainType(typeof(CalendarRepository), "CalendarRepository", delegate() { 
				return new CalendarRepository();},  -2);
		}
	}
}
