using System.Configuration;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Settings the imports of Common.Importar.EncabezadosContMov read: how long a command of an import may run and how many
    /// records an import adds before it saves them and starts a fresh context.
    /// </summary>
    public static class Variables
    {
        /// <summary>Seconds a command may run: the service's query timeout (Configuracion.TimeOut, appSettings commandTimeout).</summary>
        public static int timeOutComanzado
        {
            get { return Configuracion.TimeOut; }
        }

        /// <summary>
        /// Records an import saves at a time: the appSettings value valModResultado; 100 (the batch the
        /// imports' comments count with) when the setting is missing or not a positive number.
        /// </summary>
        public static int valModResultado
        {
            get
            {
                int value;
                return int.TryParse(ConfigurationManager.AppSettings["valModResultado"], out value) && value > 0 ? value : 100;
            }
        }
    }
}
