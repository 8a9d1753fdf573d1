using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// DataBD.MensajeError(this, ex) (Common.MediosMag_CuentasEspeciales.cs): the client's error text for a failed save, as the
    /// Common that caught it gives it (its SQLMensajeError, the database's own message).
    /// </summary>
    public static class DataBD
    {
        public static string MensajeError(Common common, Exception ex)
        {
            return common.GetInnerExceptionMessage(ex);
        }
    }
}
