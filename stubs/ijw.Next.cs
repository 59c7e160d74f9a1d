// Stand-in for the ijw.Next and ijw.Next.Collection namespaces: only the members that src/ calls.
namespace ijw.Next
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Thrown by a fill callback to mean: leave this property as it is.
    /// </summary>
    public class NotAppliableException : Exception
    {
    }

    /// <summary>
    /// Conversion and lookup helpers used by the parsers and the record.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// True when value equals one of the candidates.
        /// </summary>
        public static bool In<T>(this T value, params T[] candidates) => Array.IndexOf(candidates, value) != -1;

        /// <summary>
        /// The position of item in array, or -1.
        /// </summary>
        public static int IndexOf<T>(this T[] array, T item) => Array.IndexOf(array, item);

        public static bool IsNullOrEmptyOrWhiteSpace(this string s) => string.IsNullOrWhiteSpace(s);

        /// <summary>
        /// The text as an int, or defaultVal when it is not one.
        /// </summary>
        public static int ToIntAnyway(this string s, int defaultVal)
            => int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : defaultVal;

        /// <summary>
        /// The value's text read as a date and time, or defaultVal when it cannot be read.
        /// </summary>
        public static DateTime ToDateTimeAnyway(this object value, DateTime defaultVal)
            => DateTime.TryParse(value.ToStringNullable(), CultureInfo.InvariantCulture, DateTimeStyles.None, out var result) ? result : defaultVal;

        /// <summary>
        /// Null for null, else the value's text in the invariant culture.
        /// </summary>
        public static string ToStringNullable(this object value)
            => value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);

        /// <summary>
        /// defaultVal for null, else the value's text in the invariant culture.
        /// </summary>
        public static string ToStringAnyway(this object value, string defaultVal) => value.ToStringNullable() ?? defaultVal;
    }
}

namespace ijw.Next.Collection
{
    using System.Text;

    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Removes tail from the end of the text where the text ends with it.
        /// </summary>
        public static StringBuilder RemoveLast(this StringBuilder sb, string tail)
        {
            if (sb.Length >= tail.Length && sb.ToString(sb.Length - tail.Length, tail.Length) == tail)
                sb.Remove(sb.Length - tail.Length, tail.Length);
            return sb;
        }
    }
}
