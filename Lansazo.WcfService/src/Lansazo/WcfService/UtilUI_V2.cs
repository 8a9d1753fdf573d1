using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The reply of a save under the names Common.EncabezadosMov.Consultas's saves build and read it by (EncabezadosMovSaveChanges,
    /// ListasPreciosSaveChanges): a new reply, one with a code and message, whether it reports an error (a
    /// non-zero code, as ModificacionUI_V2.pvrError reads it) and its message.
    /// </summary>
    public static class UtilUI_V2
    {
        public static ModificacionUI_V2 CrearModificacion() => new ModificacionUI_V2();
        public static ModificacionUI_V2 CrearModificacion(int codigo, string mensaje) => new ModificacionUI_V2(codigo, mensaje);
        public static bool GetIsError(ModificacionUI_V2 modificacion) => modificacion.pvrError;
        public static void SetIsError(ModificacionUI_V2 modificacion, bool esError) => modificacion.pvrError = esError;
        public static void SetMensaje(ModificacionUI_V2 modificacion, string mensaje) => modificacion.Mensaje = mensaje;
    }
}
