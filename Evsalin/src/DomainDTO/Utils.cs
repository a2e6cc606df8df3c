using Evsalin.Domain.DTO;
using Evsalin.Domain.Object;
using System;
using System.Linq;
using System.Text;

namespace DomainDTO
{
    /// <summary>
    /// Extension helpers that write values as JSON-like text; they escape only backslash and double
    /// quote, so control characters pass through unchanged.
    /// </summary>
    public static class Utils
    {
        public static StringBuilder AppendJSONString(this StringBuilder sb, string value)
        {
            if (value != null)
            {
                // Backslashes are doubled before quotes are escaped; reversing the order would
                // double the backslash added for each quote.
                return sb.Append(value.Replace(@"\", @"\\").Replace(@"""", @"\"""));
            }
            else
            {
                // A null string is written as the bare literal null, so callers must not wrap it
                // in quotes.
                return sb.Append("null");
            }
        }

        public static StringBuilder AppendJSONString(this StringBuilder sb, DateTime value)
        {
            // The value is formatted as is and only labelled with a trailing Z, with no conversion
            // to UTC, so a local time is still printed with Z.
            return sb.Append(value.ToString("yyyy-MM-ddTHH:mm:ss.fffZ"));
        }

        public static StringBuilder AppendJSONString<T>(this StringBuilder sb, Range<T> value) where T : struct, IComparable<T>
        {
            // Written as start..end, e.g. 1..5 for a range from 1 to 5.
            return sb.Append(value.Start).Append("..").Append(value.End);
        }

        public static StringBuilder AppendJSONString(this StringBuilder sb, DomainScalarDTO value)
        {
            return value.AppendAsJSONStringTo(sb);
        }

        /// <summary>
        /// Fallback for any other type; a null reference argument throws here.
        /// </summary>
        public static StringBuilder AppendJSONString<T>(this StringBuilder sb, T value)
        {
            return sb.Append(value.ToString());
        }

        public static StringBuilder AppendJSONStringValue(this StringBuilder sb, string value)
        {
            if (value != null)
            {
                // Null is checked before quoting so that it comes out as null rather than "null".
                return sb.Append('\"').AppendJSONString(value).Append('\"');
            }
            else
            {
                return sb.Append("null");
            }
        }

        public static StringBuilder AppendJSONStringValue(this StringBuilder sb, DateTime value)
        {
            return sb.Append('\"').AppendJSONString(value).Append('\"');
        }

        public static StringBuilder AppendJSONStringValue<T>(this StringBuilder sb, Range<T> value) where T : struct, IComparable<T>
        {
            return sb.Append('\"').AppendJSONString(value).Append('\"');
        }

        /// <summary>
        /// Numbers and other values are written without quotes; overload resolution picks this for
        /// any T that does not bind more exactly to an overload above, strings in generic code
        /// included.
        /// </summary>
        public static StringBuilder AppendJSONStringValue<T>(this StringBuilder sb, T value)
        {
            // Generic callers such as collections reach here with strings and booleans too; strings
            // are quoted and booleans lower-cased. DTO scalars write their JSON through ToString.
            if (value is string s) return sb.AppendJSONStringValue(s);
            if (value is bool b) return sb.Append(b ? "true" : "false");
            return sb.AppendJSONString(value);
        }
    }
}
