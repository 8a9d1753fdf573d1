using System;
using System.Globalization;

namespace Lansazo.WcfService
{
    /// <summary>String helpers that Common and the service wrappers call on text they receive.</summary>
    public static class StringExtensions
    {
        /// <summary>True when the text is null or has no characters (as string.IsNullOrEmpty).</summary>
        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }

        /// <summary>The text without leading and trailing white space; null gives an empty string.</summary>
        public static string ToSafeStringTrim(this string text)
        {
            return (text ?? string.Empty).Trim();
        }

        /// <summary>
        /// The text converted to T with the invariant culture; text that is not a valid T throws
        /// (FormatException for "abc".To&lt;int&gt;()).
        /// </summary>
        public static T To<T>(this string text)
        {
            return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
