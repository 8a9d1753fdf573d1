using Lansazo.DataAccess;

namespace Lansazo.BusinessEntity
{
    /// <summary>Builds the result of a save (Common.Produccion.ProcesosRutas).</summary>
    public static class Global
    {
        /// <summary>A result with the given error code (0 for none) and message.</summary>
        public static ModificacionUI_V2 CrearObjetoResultado(int codigo, string mensaje)
        {
            return new ModificacionUI_V2 { ExisteError = codigo, MensajeError = mensaje };
        }
    }
}
