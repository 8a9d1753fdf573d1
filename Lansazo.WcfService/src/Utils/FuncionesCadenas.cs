using System.Globalization;

public static partial class Utils
{
    /// <summary>
    /// String functions in the style of Basic's Len and Val, which the audit searches use on the
    /// filters they receive as text.
    /// </summary>
    public static class FuncionesCadenas
    {
        /// <summary>Length of the text; 0 for null.</summary>
        public static int Len(string text)
        {
            return text == null ? 0 : text.Length;
        }

        /// <summary>
        /// The whole number the text starts with (leading blanks and a sign allowed), reading up to the
        /// first character that is not a digit; 0 when it starts with none.
        /// </summary>
        public static int VAL(string text)
        {
            if (text == null)
                return 0;

            string s = text.TrimStart();
            int end = 0;
            if (end < s.Length && (s[end] == '-' || s[end] == '+'))
                end++;
            while (end < s.Length && char.IsDigit(s[end]))
                end++;

            int value;
            return int.TryParse(s.Substring(0, end), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }
}
