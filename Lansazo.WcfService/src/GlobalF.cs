namespace Lansazo.WcfService
{
    /// <summary>
    /// Small conversions that Common.EstadosProveeFactElectronicaFillCombos2.cs calls by the name GlobalF.
    /// </summary>
    public static class GlobalF
    {
        /// <summary>
        /// Parses a whole number from text (a code typed or passed as a string, e.g. a provider's
        /// CodProv); text that is not a number falls back to the default 0.
        /// </summary>
        public static int IntParseFB_Df(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }
    }
}
