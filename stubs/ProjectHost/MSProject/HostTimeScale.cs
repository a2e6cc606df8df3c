// Stand-in for MS Project's timescaled data (TimeScaleValues, TimeScaleValue): one value per day or
// week between two dates, read from and written to per-day work stores; a slot without work is "".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.MSProject;

namespace ProjectHost.MSProject
{
    public class HostTimeScaleValues : TimeScaleValues
    {
        private readonly List<HostTimeScaleValue> _values = new List<HostTimeScaleValue>();

        public HostTimeScaleValues(List<Dictionary<DateTime, double>> stores, DateTime start, DateTime end, PjTimescaleUnit unit)
        {
            // Any unit other than weeks gives one-day slots here, while MS Project also sizes
            // slots by months, hours and its other units.
            var days = unit == PjTimescaleUnit.pjTimescaleWeeks ? 7 : 1;
            for (var day = start.Date; day <= end.Date; day = day.AddDays(days))
                _values.Add(new HostTimeScaleValue(stores, day, days));
        }

        public IEnumerator GetEnumerator() => _values.GetEnumerator();
    }

    public class HostTimeScaleValue : TimeScaleValue
    {
        private readonly List<Dictionary<DateTime, double>> _stores;
        private readonly DateTime _start;
        private readonly int _days;

        public HostTimeScaleValue(List<Dictionary<DateTime, double>> stores, DateTime start, int days)
        {
            _stores = stores;
            _start = start;
            _days = days;
        }

        private IEnumerable<KeyValuePair<DateTime, double>> Entries =>
            _stores.SelectMany(x => x).Where(x => InSlot(x.Key));

        public dynamic Value
        {
            get => Entries.Any() ? (object)Entries.Sum(x => x.Value) : "";
            set
            {
                Delete();
                _stores[0][_start] = Variants.ToNumber(value);
            }
        }

        private bool InSlot(DateTime day) => day >= _start && day < _start.AddDays(_days);

        public void Delete()
        {
            foreach (var store in _stores)
                foreach (var day in store.Keys.Where(InSlot).ToList())
                    store.Remove(day);
        }
    }
}
