using System;

namespace Lansazo.WcfService
{
    /// <summary>Common members that Common's files call.</summary>
    public partial class Common
    {
        /// <summary>
        /// The reply text of a save that an exception stopped (Common.EncabezadosSaveChangesByCampo): the same text the other
        /// saves give then, <see cref="SQLMensajeError"/>.
        /// </summary>
        private string responseMessageUnhandledException(Exception ex)
        {
            return SQLMensajeError(ex);
        }
    }
}
