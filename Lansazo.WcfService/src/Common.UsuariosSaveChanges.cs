/*
 * Saves a user entity through ApplyChanges and reports the outcome as a ModificacionUI_V2.
 * ValidateUsuario2 runs first only when VariableRuntimeSaveNever is true, and a nonzero Estado
 * stops the save. Any exception is logged with Util.RegistrarLog and returned as an error. Its
 * message is the DatosLog text, or the full exception text when that is empty.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 UsuariosSaveChanges(Usuarios usua)
        {
            try
            {
                ModificacionUI_V2 rslt = new ModificacionUI_V2(0, "");
                if (VariableRuntimeSaveNever)
                {
                    rslt = ValidateUsuario2(usua);
                    if (rslt.Estado != 0)
                        return rslt;
                }

                MainEntities context = DataLayer.ContextCreate();
                try
                {
                    context.ApplyChanges(usua);
                    // No affected rows counts as a failure with Mensajes.Mensaje_Guardado_Ninguno,
                    // and the finally block still disposes the context on this early return.
                    if (DataLayer.ContextAffectedRows(context) <= 0)
                        return new ModificacionUI_V2((int)ErrorModificacionTipo.Error, Mensajes.Mensaje_Guardado_Ninguno);
                }
                finally
                {
                    if (context != null)
                        DataLayer.ContextDispose(context);
                }

                return rslt;
            }
            catch (Exception exc)
            {

                Util.RegistrarLog(_General.MensajeErrorLog, Util.DecodeFrom64(Mensajes.Error_Global_Inesperado), Util.exObtenerMensajeCompleto(exc), exc.ToString());
                string strMensaje = DatosLog(this, exc);
                return new ModificacionUI_V2((int)ErrorModificacionTipo.Error, Util.StrNull(strMensaje) == "" ? exc.ToString() : strMensaje);
            }
        }
    }
}
