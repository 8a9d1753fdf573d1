namespace Lansazo.WcfService.Resources
{
    /// <summary>
    /// The texts of the saves' replies and log lines (Common.Tickets.Agrupaciones.cs reads them as
    /// Resources.strMsg.*, the class a strMsg.resx in the Resources folder gives).
    /// </summary>
    internal static class strMsg
    {
        /// <summary>The reply when a save writes no row: the same text as <see cref="Common.NoSeHanRealizadoCambios"/>.</summary>
        internal static string strMsgSaveError
        {
            get { return Common.NoSeHanRealizadoCambios; }
        }

        /// <summary>Put before the innermost message of a failed save in the log.</summary>
        internal static string strMsgSaveErrorAdv
        {
            get { return "Error al guardar los cambios: "; }
        }

        /// <summary>Put before the outer exception's message (the technical detail) in the log.</summary>
        internal static string strMsgSaveErrorTecn
        {
            get { return " Detalle técnico: "; }
        }
    }
}
