namespace Lansazo.WcfService
{
    public static partial class Context
    {
        /// <summary>What the trace line of a failed save starts with (Common.Clientes.DireccionesCupos.cs), before the exception's type and message.</summary>
        public const string ErrorContext = "Error al guardar en la base de datos: ";
    }
}
