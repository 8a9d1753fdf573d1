/*
 * Deletes a client in two stages. When ClientesDeleteValidar allows it, ClientesDeleteDo runs
 * first, and any nonzero Cod it returns is passed back at once. The ClientesDeleteALL procedure
 * then runs with the current user in either case. Cod 0 means success, 105 means the procedure
 * reported failure, and 106 means an exception was logged and turned into a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lansazo.DataAccess;

using System.Data;
using System.Data.Entity.Core.Objects;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 ClientesDeleteAll(int idCli)
        {
            try
            {
                ModificacionUI_V2 ret = new ModificacionUI_V2() { Cod = 0, Msg = "" };

                if (this.ClientesDeleteValidar())
                {
                    var ret2 = this.ClientesDeleteDo(idCli);
                    // From here on ret is the object returned by ClientesDeleteDo, so its Cod and
                    // Msg are later overwritten with the procedure's outcome.
                    ret = ret2;

                    if (ret.Cod != 0)
                    {
                        return ret;
                    }
                }

                bool valido = false;

                using (MainEntities de = new MainEntities())
                {
                    var sqlRet = new ObjectParameter("exito", typeof(Int32));
                    de.ClientesDeleteALL(idCli, UsuarioActual, sqlRet);

                    // The procedure writes its result into the "exito" output parameter; any
                    // nonzero value counts as success, zero or a failed conversion leaves valido
                    // false.
                    if (Convert.ToBoolean(sqlRet.Value)) { valido = true; }
                }

                // Example: a procedure result of 0 gives Cod 105 and a failure message, even when
                // ClientesDeleteDo succeeded.
                ret.Cod = valido ? 0 : 105;
                ret.Msg = valido ? "" : "No se pudo eliminar completamente a la entidad";

                return ret;
            }
            catch (Exception ex)
            {
                LogGen.LogError("Error " + ex.GetBaseException().Message + " en BusinessCommon ClientesDeleteAll " + ex.Message);
                // When MensajeFinalDelUsuario gives an empty or null message, the raw exception
                // message is returned instead.
                string msgFinal = this.MensajeFinalDelUsuario(ex);
                return new ModificacionUI_V2() { Cod = 106, Msg = string.IsNullOrEmpty(msgFinal) ? ex.Message : msgFinal };
            }
        }
    }
}
