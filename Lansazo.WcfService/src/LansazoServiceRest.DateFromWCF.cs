using System;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.Auditoria.ClientesCuentas.cs: clsTools.DateFromWCF(fechaini), the date the client sends as text; an omitted date
        // (an empty text) is no date, which the audit searches read as no filter (none before 1900).
        private static class clsTools
        {
            internal static DateTime DateFromWCF(string fecha) => string.IsNullOrEmpty(fecha) ? DateTime.MinValue : ConvertirFecha(fecha);
        }
    }
}
