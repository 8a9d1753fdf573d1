using System;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Members of Common that its files use and no file of Common declares.
    public partial class Common
    {
        /// <summary>
        /// The separator that pick-list descriptions put between a code and its name ("A1" + pnk + "Tornillo"),
        /// the same " - " that the pick lists spelled out in full use (SucursalesFillCombo: CodSucursal + " - " + NomSucursal).
        /// </summary>
        internal readonly string pnk = " - ";

        /// <summary>A new MainEntities context (ContextFactory); the caller disposes it.</summary>
        internal MainEntities GetMainEntities()
        {
            return ContextFactory.CreateContext();
        }

        /// <summary>
        /// A result that tells the caller why nothing was saved (Common.11.svc.cs: Warning(100, "No se pudo modificar ...")):
        /// the code in DatoNumerico, the text in DatoTexto, as the validations beside it build theirs.
        /// </summary>
        internal ModificacionUI_V2 Warning(int codigo, string texto)
        {
            ModificacionUI_V2 resultado = new ModificacionUI_V2();
            resultado.DatoNumerico = codigo;
            resultado.DatoTexto = texto;
            return resultado;
        }

        /// <summary>
        /// The full name (type and method) of the method in which the exception was thrown, or an
        /// empty string when the exception does not tell it (Common.11.svc.cs then uses the stack trace).
        /// </summary>
        internal string MyFullName(Exception ex)
        {
            System.Reflection.MethodBase metodo = ex == null ? null : ex.TargetSite;
            if (metodo == null)
                return string.Empty;
            return metodo.DeclaringType == null ? metodo.Name : metodo.DeclaringType.FullName + "." + metodo.Name;
        }
    }
}
