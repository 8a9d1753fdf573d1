namespace Lansazo.WcfService
{
    /// <summary>The conversions the searches of Common.Tickets.Estados call as Inicio.Config.</summary>
    public static class Inicio
    {
        public static class Config
        {
            /// <summary>The text as a whole number, 0 when it is not one (the same as aInt, Common.SQLMensajeError.TextExtensions).</summary>
            public static int ToInteger(string text)
            {
                return text.aInt();
            }
        }
    }
}
