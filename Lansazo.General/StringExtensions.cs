namespace Lansazo.General
{
    public static class StringExtensions
    {
        /// <summary>True when the text has something other than white space.</summary>
        public static bool HasData(this string text) => !string.IsNullOrWhiteSpace(text);
    }
}
