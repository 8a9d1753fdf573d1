namespace Lansazo.WcfService.Contracts
{
    /// <summary>
    /// String helpers that General.cs calls on the text it receives.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// True when the text holds something other than white space.
        /// </summary>
        public static bool HasData(this string data)
        {
            return !string.IsNullOrWhiteSpace(data);
        }
    }
}
