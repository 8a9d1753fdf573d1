using Lansazo.DataAccess;

namespace Lansazo.Utilidades
{
    public static partial class Utilidades
    {
        /// <summary>The reply of a save: its code and its message (Common.ClientesEmpleadosSaveChanges.cs).</summary>
        public static ModificacionUI_V2 DelvolverResultado(int codigo, string mensaje)
        {
            return new ModificacionUI_V2(codigo, mensaje);
        }
    }
}
