using System;

namespace Lansazo.WcfService
{
    /// <summary>Common.Nomina.Cargos.cs: the client's error text (as Common's SQLMensajeError), under the name that file uses.</summary>
    public static class ZF
    {
        public static class Utilerias
        {
            public static string ISOCtoWCF(Common origen, Exception ex) => Log.GetMessage(ex);
        }
    }
}
