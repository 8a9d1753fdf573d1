/*
 * Saves an Inventarios_Listas row. When ValidaEntidades allows it, BuildModificacionUI checks the
 * row first and any non-zero CodError stops the save. Otherwise ApplyChanges and SaveChanges write
 * it and the validation result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Actualiza el Registro de una lista de inventarios
        /// </summary>
        /// <param name="inventarioLista"></param>
        /// <returns></returns>
        public ModificacionUI_V2 InventariosListasSaveChanges(Inventarios_Listas inventarioLista)
        {
            ModificacionUI_V2 Datos = new ModificacionUI_V2();
            try
            {
                Datos.CodError = (int)CodigoRetorno.CorrectoError;
                Datos.MenError = "";

                if (ValidaEntidades())
                {
                    Datos = BuildModificacionUI(inventarioLista);
                    if (Datos.CodError != 0)
                        return Datos;
                }

                using (MainEntities _cccodb = GetMainEntities())
                {
                    _cccodb.ApplyChanges(inventarioLista);
                    // A save that writes no rows returns SinCambios instead of the validation
                    // result.
                    if (_cccodb.SaveChanges() <= 0)
                        return new ModificacionUI_V2 { CodError = (int)CodigoRetorno.SinCambios, MenError = "No se guardaron los cambios." };
                }
            }
            catch (Exception e)
            {
                AuditLogger.Write("Error InventariosListasSaveChanges " + e.GetBaseException().Message + " " + e.StackTrace);
                // The failure is logged with its base message; the client gets the integrity
                // message from CheckErrorIntegrity, or the stack trace when there is none, under
                // CodigoRetorno.Error.
                string errorDeIntegridad = CheckErrorIntegrity(e);
                Datos.CodError = (int)CodigoRetorno.Error;
                Datos.MenError = string.IsNullOrEmpty(errorDeIntegridad) ? e.StackTrace : errorDeIntegridad;
            }
            return Datos;
        }
    }
}
