namespace Lansazo.WcfService
{
    /// <summary>The kinds of message a reply carries in its Estado (Common.ProductosFind.Imagenes).</summary>
    public static class Mensaje
    {
        /// <summary>
        /// Any value other than 0 stops the caller with the message beside it. Error is 1, as
        /// ReturnCode.error and ResultadosEnum.Error; no table holds a warning, so Advertencia takes
        /// the next free value, 2.
        /// </summary>
        public enum TipoMensaje
        {
            Error = 1,
            Advertencia = 2
        }
    }
}
