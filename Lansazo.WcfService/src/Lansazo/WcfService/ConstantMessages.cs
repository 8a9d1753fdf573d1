namespace Lansazo.WcfService
{
    /// <summary>Texts of the replies and log entries of Common.Automotores.SaveChanges.</summary>
    public static class ConstantMessages
    {
        /// <summary>A save that wrote nothing: Common.NoSeHanRealizadoCambios.</summary>
        public const string SP_ERROR_NO_CAMBIOS_REALIZADOS = Common.NoSeHanRealizadoCambios;

        /// <summary>The heading of the log entry of a call that failed, before the exception's type.</summary>
        public const string CALLING_WcfServices = "Error al llamar a WcfServices: ";
    }
}
