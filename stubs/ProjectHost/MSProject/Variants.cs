// Part of the MS Project stand-in: how MS Project reads and writes Variant values (work in minutes,
// dates that may be "NA", flags as Yes/No text).
using System;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;

namespace ProjectHost.MSProject
{
    internal static class Variants
    {
        public const string NA = "NA";

        public static bool IsMissing(object value) => value == null || value is Missing;

        /// <summary>A number, or the number a text starts with ("5 kg" is 5).</summary>
        public static double ToNumber(object value)
        {
            if (IsMissing(value))
                return 0;
            if (value is string text)
            {
                var number = Regex.Match(text, @"^\s*-?\d+(\.\d+)?");
                return number.Success ? double.Parse(number.Value, CultureInfo.InvariantCulture) : 0;
            }
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        public static DateTime? ToDate(object value)
        {
            if (IsMissing(value) || value as string == NA || value as string == "")
                return null;
            if (value is DateTime date)
                return date;
            return DateTime.Parse(value.ToString(), CultureInfo.CurrentCulture);
        }

        public static object FromDate(DateTime? value) => value.HasValue ? (object)value.Value : NA;

        public static bool ToFlag(object value) => value is bool flag ? flag : value as string == "Yes";

        public static string FlagText(object value) => ToFlag(value) ? "Yes" : "No";
    }
}
