using System;
using System.Globalization;
using System.Linq;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Text helpers that Common's search and save methods call on strings (filters typed by the user,
    /// identification numbers).
    /// </summary>
    public static class CommonTextExtensions
    {
        /// <summary>The text as a whole number; 0 when it is empty or not a number (callers test &gt; 0).</summary>
        public static int aInt(this string text)
        {
            int value;
            return int.TryParse((text ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>Same as <see cref="aInt"/>: the name PaisesFind uses.</summary>
        public static int ValorEntero(this string text)
        {
            return text.aInt();
        }

        /// <summary>Same as <see cref="aInt"/>: the name Common.FacturacionElectronica.ReenvioEmailCertificado (GetCaducityCertificate) uses.</summary>
        public static int ConvertInteger(this string text)
        {
            return text.aInt();
        }

        /// <summary>The connector to put before the next condition of a where clause: " AND " once the clause holds one.</summary>
        public static string AgregaAnd(this string where)
        {
            return string.IsNullOrWhiteSpace(where) ? string.Empty : " AND ";
        }

        /// <summary>Appends a condition to a where clause, joined by the connector when the clause already holds one.</summary>
        public static string AgregarFragmentoSQL(this string where, string fragment, string connector)
        {
            if (string.IsNullOrWhiteSpace(where))
                return fragment;

            return where + " " + connector + fragment;
        }

        /// <summary>An identification number as stored: its digits only (dots, dashes and spaces dropped).</summary>
        public static string SanitizeNumericStr(this string text)
        {
            return new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }

    // Members of Common that its files call and no file of Common declares.
    public partial class Common
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>The one instance whose methods Common hands out as delegates (DelegateCache.Instance.X).</summary>
            internal static readonly DelegateCache Instance = new DelegateCache();
        }

        /// <summary>
        /// The text a client gets when a save or a query fails: the message of the innermost exception,
        /// which for a database error is SQL Server's own text.
        /// </summary>
        private string SQLMensajeError(Exception ex)
        {
            return Log.GetMessage(ex);
        }

        /// <summary>Same as <see cref="SQLMensajeError"/>, under the name Common.ParametrosRecursos.MenuObj uses.</summary>
        private string ExceptionMessage(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="SQLMensajeError"/>, under the name Common.AbonaDocFillsCombos uses.</summary>
        private string GetExMessage(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="SQLMensajeError"/>, under the name Common.Nomina.Configuracion uses.</summary>
        private string ObtenerMensajeError(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>Same as <see cref="SQLMensajeError"/>, under the name Common.Importar.Inventarios uses.</summary>
        private string GetError(Exception ex)
        {
            return SQLMensajeError(ex);
        }

        /// <summary>
        /// The messages of an exception and of each inner exception, outermost first, one a line (the
        /// error text an import hands back).
        /// </summary>
        private static string ExceptionLines(Common common, Exception ex)
        {
            var lines = new System.Collections.Generic.List<string>();
            for (var e = ex; e != null; e = e.InnerException)
                lines.Add(e.Message);
            return string.Join(Environment.NewLine, lines);
        }
    }
}
