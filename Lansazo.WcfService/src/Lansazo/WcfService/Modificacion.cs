using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>Builds the result of a save (Common.Impuestos.ValorImpto).</summary>
    public static class Modificacion
    {
        /// <summary>A result with the given code (0 for success) and message.</summary>
        public static ModificacionUI_V2 OKResult(int codigo, string mensaje)
        {
            return new ModificacionUI_V2 { ErrorCode = codigo, ErrorMessage = mensaje };
        }
    }
}
