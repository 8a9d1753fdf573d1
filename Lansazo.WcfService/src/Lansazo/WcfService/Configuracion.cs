using System.Configuration;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Settings of the service, read from its config file.
    /// </summary>
    public static partial class Configuracion
    {
        /// <summary>
        /// Seconds a query may run: the appSettings value commandTimeout (the one Common.CuentasBancos.CodigoPostal reads);
        /// a missing or non-numeric value throws, as it does there.
        /// </summary>
        public static int TimeOut
        {
            get { return int.Parse(ConfigurationManager.AppSettings["commandTimeout"]); }
        }
    }
}
