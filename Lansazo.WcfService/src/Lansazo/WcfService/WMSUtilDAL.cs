using System;
using System.Configuration;

namespace Lansazo.WcfService
{
    /// <summary>
    /// WMSUtilDAL.esWMS(common) (Common.EncabezadosMov.Consultas's saves of movements and price lists): whether this installation
    /// manages its warehouses as a WMS, which adds a step to those saves. No table or column holds that mode,
    /// so it is the setting of its name, esWMS ("1" or "true" turns it on; off when absent), as
    /// Common.TrazabilidadActiva reads its mode.
    /// </summary>
    public static class WMSUtilDAL
    {
        public static bool esWMS(Common origen)
        {
            string valor = ConfigurationManager.AppSettings["esWMS"];
            return valor == "1" || string.Equals(valor, "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
