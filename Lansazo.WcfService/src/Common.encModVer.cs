using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Common.EncabezadosMovSaveChanges.cs: the movement's validation before it is saved (an error reply
        /// stops the save), joined to EncabezadosMovValidate, which IZS_EncabezadosMov declares as the
        /// validation without saving paired with EncabezadosMovSaveChanges_V2 (same argument, same reply).
        /// </summary>
        private ModificacionUI_V2 encModVer(Encabezados_Mov encMov) => EncabezadosMovValidate(encMov);
    }
}
