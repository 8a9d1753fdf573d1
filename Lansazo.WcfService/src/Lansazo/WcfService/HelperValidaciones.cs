namespace Lansazo.WcfService
{
    /// <summary>The texts that a save's checks and its error log use (Common.Paises).</summary>
    public static class HelperValidaciones
    {
        /// <summary>The reply of a save that could not write its changes.</summary>
        public const string mensajeSaveChanges = "No se pudieron guardar los cambios";

        /// <summary>The heading of the log entry of a save that failed.</summary>
        public const string errModificar = "Error al modificar";
    }
}
