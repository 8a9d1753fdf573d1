using Lansazo.WcfService;

namespace Lansazo.Utilidades
{
    /// <summary>
    /// Conversions Common.InventariosAgrup2 applies to ids, filters and the values the database hands back:
    /// null and DBNull read as zero or empty (the same reading as ObjectConversionExtensions).
    /// </summary>
    public static class LanrarelUtilidades
    {
        /// <summary>The value as a whole number; 0 for null or DBNull.</summary>
        public static int ConvertirEntero(object valor)
        {
            return valor.ToInt();
        }

        /// <summary>The value as text; empty for null or DBNull.</summary>
        public static string ConvertirCadena(object valor)
        {
            return valor.ToStr();
        }
    }
}
