using Lansazo.WcfService;

namespace Lansazo.Utilidades
{
    /// <summary>Conversions that Common.Contabilizaciones.Detalle applies to the filters it receives as text.</summary>
    public static partial class Utilidad
    {
        /// <summary>The value as a whole number (as LanrarelUtilidades.ConvertirEntero); 0 for null or DBNull.</summary>
        public static int CInt(object valor)
        {
            return valor.ToInt();
        }
    }
}
