using System;

namespace Lansazo.WcfService
{
    /// <summary>The conversions and error texts that Common.ClientesZona3's client-zone searches and saves call.</summary>
    public static class Funciones
    {
        /// <summary>The text as a whole number, 0 when it is not one (the same as aInt, Common.SQLMensajeError.TextExtensions).</summary>
        public static int ToInt(string text)
        {
            return text.aInt();
        }

        /// <summary>LansazoServiceRest.Tickets.CodigosImpresoras.cs: Funciones.EstaVacia(ids), the text is empty (null or "").</summary>
        public static bool EstaVacia(string text) => string.IsNullOrEmpty(text);

        /// <summary>LansazoServiceRest.Tickets.CodigosImpresoras.cs: Funciones.ValInt(idInventario), the text as a whole number (as ToInt reads it).</summary>
        public static int ValInt(string text) => ToInt(text);

        /// <summary>The message of the innermost exception (the log facility's Log.GetMessage).</summary>
        public static string ExceptionMessage(Exception ex)
        {
            return global::Log.GetMessage(ex);
        }
    }

    /// <summary>The building of the Entity SQL filters that Common's searches pass to ObjectSet.Where.</summary>
    public static class WhereTextExtensions
    {
        /// <summary>
        /// The filter with one more condition joined by " and ", as the searches join theirs
        /// (Common.SucursalesFind's SucursalesFind); the condition alone when the filter is empty.
        /// </summary>
        public static string AddToWhere(this string where, string condition)
        {
            return string.IsNullOrEmpty(where) ? condition : where + " and " + condition;
        }
    }
}
