using System.Configuration;

namespace Lansazo.WcfService
{
    /// <summary>The service's settings as Common.Nomina.Cargos reads them (G_Config.Settings().x).</summary>
    public static class G_Config
    {
        public static G_ConfigSettings Settings()
        {
            return new G_ConfigSettings();
        }
    }

    /// <summary>The settings G_Config.Settings() hands out.</summary>
    public sealed class G_ConfigSettings
    {
        /// <summary>
        /// The text a save replies with when it wrote no row (code 105): the appSettings value
        /// sqlerror; <see cref="Common.NoSeHanRealizadoCambios"/> when the setting is missing.
        /// </summary>
        public string sqlerror
        {
            get { return ConfigurationManager.AppSettings["sqlerror"] ?? Common.NoSeHanRealizadoCambios; }
        }
    }
}
