using Lansazo.DataAccess;
using Lansazo.WcfService;

namespace Lansazo.Utilidades
{
    /// <summary>
    /// The reply of a save by its code (Common.InventariosFormulasSaveChanges.cs): the codes of
    /// Common's replies (105 nothing saved, 106 an exception), with the given message or, for a
    /// save that wrote nothing, Common's text for it.
    /// </summary>
    public static class CodigosError
    {
        public static ModificacionUI_V2 ModificacionUI_V2(int codigo, string mensaje = null)
        {
            return new ModificacionUI_V2(codigo, mensaje ?? (codigo == 105 ? Common.NoSeHanRealizadoCambios : string.Empty));
        }
    }
}
