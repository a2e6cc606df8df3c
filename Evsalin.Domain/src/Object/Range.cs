using System;

namespace Evsalin.Domain.Object
{
    /// <summary>
    /// A closed range from Start to End; a class, so a field may hold no range at all.
    /// </summary>
    public class Range<T> where T : struct, IComparable<T>
    {
        public Range(T start, T end)
        {
            Start = start;
            End = end;
        }

        public T Start { get; }

        public T End { get; }
    }

    public static class RangeExtension
    {
        public static Range<T> To<T>(this T start, T end) where T : struct, IComparable<T>
        {
            return new Range<T>(start, end);
        }
    }
}
