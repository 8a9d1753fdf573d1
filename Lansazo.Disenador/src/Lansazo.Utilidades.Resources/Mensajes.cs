namespace Lansazo.Utilidades.Resources
{
    /// <summary>The texts of the program's messages.</summary>
    public static class Mensajes
    {
        public const string MSG_ENCABEZADOS_PLANTILLA_SELECCIONADA = "Seleccione una plantilla antes de modificar sus encabezados.";
    }
}
