namespace Lansazo.WcfService
{
    /// <summary>Conversions the searches of Common.179 call.</summary>
    public static class CommonFunctions
    {
        /// <summary>The text as a whole number, 0 when it is not one (the same as aInt, Common.Gaps.B).</summary>
        public static int ConvertToInt(string text)
        {
            return text.aInt();
        }
    }
}
