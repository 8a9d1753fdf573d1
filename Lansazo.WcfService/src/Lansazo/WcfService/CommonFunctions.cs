namespace Lansazo.WcfService
{
    /// <summary>Conversions the searches of Common.Tickets.Find call.</summary>
    public static class CommonFunctions
    {
        /// <summary>The text as a whole number, 0 when it is not one (the same as aInt, Common.SQLMensajeError.TextExtensions).</summary>
        public static int ConvertToInt(string text)
        {
            return text.aInt();
        }
    }
}
