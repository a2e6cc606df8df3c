/*
 * Holds a calendar as a dictionary of per-date values, together with weekday values, a default, a
 * date scope and an out-of-scope value. All five parts move between the object and a raw form
 * through an IRawConvertor. Loading replaces every part, and saving first tags the raw with the
 * subclass's domain type.
 */
using Evsalin.Domain.Object;
using Evsalin.Domain.Storage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Evsalin.Domain.DTO
{
    public abstract class DomainCalendarDTOBase<T> : Dictionary<DateTime, T>, IRawConvertible
    {
        protected abstract DomainType GetDomainType();

        public T Default { get; set; }

        public Dictionary<DayOfWeek, T> Week { get; set; }

        public Range<DateTime> Scope { get; set; }

        public T OutOfScope { get; set; }

        public void FillFromRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            IEnumerable<KeyValuePair<DateTime, T>> days;
            IEnumerable<KeyValuePair<DayOfWeek, T>> week;
            T defaultValue;
            Range<DateTime> scope;
            T outOfScope;
            rawConvertor.GetCalendar(raw, out days, out week, out defaultValue, out scope, out outOfScope);
            // Cleared so dates from an earlier load do not survive; Add then throws if the
            // convertor yields the same date twice.
            Clear();
            foreach (var kvp in days)
            {
                Add(kvp.Key, kvp.Value);
            }
            Week = week.ToDictionary(x => x.Key, x => x.Value);
            Default = defaultValue;
            Scope = scope;
            OutOfScope = outOfScope;
        }

        public TRaw ToRaw<TRaw>(IRawConvertor<TRaw> rawConvertor, TRaw raw)
        {
            rawConvertor.SetType(raw, GetDomainType());
            // The dictionary itself is passed as the dated entries, with its count alongside.
            rawConvertor.SetCalendar(raw, this.Count, this, Week, Default, Scope, OutOfScope);
            return raw;
        }

        public string ToJSON()
        {
            return "[]";
        }
    }
}
