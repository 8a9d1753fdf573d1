/*
 * Validates, saves and reads alert permission records and their per-user assignments through the
 * MainEntities context. PermisosAlertasSaveChanges runs BuildAlertaResult as a gate unless isSp is
 * set. It then applies the tracked changes and, on a delete, makes the user-assignment call before
 * SaveChanges. Every public method opens its own context and disposes it before returning, so
 * query results are materialized with ToList or ToArray inside the using block. GetPermisosAlertas
 * takes an id and a flag: a user id with 1 for reminders, or a permission id with 0 for that
 * alert's users.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns Cod 0 when the record is marked Deleted, since no field checks apply. It also
        /// returns 0 when both NomPermAlerta and Consulta are non-empty. Otherwise it returns the
        /// missing-parameters code and message, checking the name first.
        /// </summary>
        private ModificacionUI_V2 BuildAlertaResult(Permisos_Alertas cc)
        {
            ModificacionUI_V2 output = new ModificacionUI_V2();
            output.Cod = 0;
            output.Mensaje = "";

            if (cc.ChangeTracker.State == EntityStateLocal.Deleted)
            {
                return output;
            }
            if (string.IsNullOrEmpty(cc.NomPermAlerta))
            {
                output.Cod = Config.ERR_COD_FALTAN_PARAMETROS;
                output.Mensaje = Config.ERR_MS_FALTAN_PARAMETROS;
                return output;
            }
            if (string.IsNullOrEmpty(cc.Consulta))
            {
                output.Cod = Config.ERR_COD_FALTAN_PARAMETROS;
                output.Mensaje = Config.ERR_MS_FALTAN_PARAMETROS;
                return output;
            }
            return output;
        }

        public ModificacionUI_V2 PermisosAlertasSaveChanges(Permisos_Alertas Alert, int Del)
        {
            try
            {
                ModificacionUI_V2 ct = new ModificacionUI_V2();
                ct.Cod = 0;
                ct.Mensaje = "";
                ModificacionUI_V2 tst;
                // The assignment inside the condition keeps the validation result so it can be
                // returned unchanged. When isSp is true, && short-circuits and validation never
                // runs.
                if (!isSp && (tst = BuildAlertaResult(Alert)).Cod != 0)
                {
                    return tst;
                }
                using (MainEntities contex = new MainEntities())
                {
                    contex.ApplyChanges(Alert);
                    if (Del == (int)Constant.ECRUD.Eliminar)
                    {
                        // On delete, Permisos_AlertasUsuarios is called with user 0 and flag 0.
                        // This is the same call PermisosAlertasUsuarioMultiple makes before it
                        // re-adds users.
                        contex.Permisos_AlertasUsuarios(0, Alert.IdPermAlerta, 0);
                    }
                    // Zero affected rows counts as failure and returns Config.ModeloIncorrecto
                    // instead of an id.
                    if (contex.SaveChanges() <= 0)
                    {
                        return Config.ModeloIncorrecto;
                    }
                    // IdPermAlerta is read after SaveChanges, so it reflects the record as saved.
                    ct.Ids.Add(Alert.IdPermAlerta);
                    return ct;
                }
            }
            catch (Exception ex)
            {
                // The base exception message and stack trace are logged. The caller gets the
                // formatted message, or the stack trace when formatting yields an empty string.
                Log_Error.Instance.Error(string.Concat(Av_Log_Error.S_catch, ex.GetBaseException().Message, Av_Log_Error.S_m, ex.StackTrace));
                string message = Mod.ErrorMessageFormat(this, ex);
                return new ModificacionUI_V2(Config.ERR_COD_SISTEMA_TEXTO_SIMPLE, !String.IsNullOrEmpty(message) ? message : ex.StackTrace);
            }
        }

        public void PermisosAlertasUsuarioMultiple(int Alert, int[] Ids)
        {
            using (MainEntities contex = new MainEntities())
            {
                // The clearing call always comes first, then one flag-1 call per id. For example,
                // Alert 9 with Ids {4, 7} gives the calls (0,9,0), (4,9,1), (7,9,1). Empty Ids
                // makes only the first call.
                contex.Permisos_AlertasUsuarios(0, Alert, 0);
                for (int i = 0; i < Ids.Length; i++)
                {
                    contex.Permisos_AlertasUsuarios(Ids[i], Alert, 1);
                }
            }
        }

        public List<Permisos_Alertas> PermisosAlertasGet(int[] Ids)
        {
            using (MainEntities contex = new MainEntities())
            {
                // Requested ids with no matching row are simply absent from the result.
                return contex.Permisos_Alertas.Where(dt => Ids.Contains(dt.IdPermAlerta)).ToList();
            }
        }

        public List<Permisos_Alertas> PermisosAlertasFind(bool Todos, String Descripcion)
        {
            using (MainEntities contex = new MainEntities())
            {
                if (Todos == true || String.IsNullOrWhiteSpace(Descripcion))
                {
                    return contex.Permisos_Alertas.OrderBy((Permisos_Alertas cc) => cc.NomPermAlerta).ToList();
                }
                // The match is a substring match on NomPermAlerta.
                return contex.Permisos_Alertas.Where((Permisos_Alertas cc) => cc.NomPermAlerta.Contains(Descripcion)).OrderBy((Permisos_Alertas cc) => cc.NomPermAlerta).ToList();
            }
        }

        public List<GetPermisosAlertas_Result> PermisosAlertasReminders(int IdUsuario)
        {
            using (MainEntities contex = new MainEntities())
            {
                return contex.GetPermisosAlertas(IdUsuario, 1).Select((GetPermisosAlertas_Result cc) => cc).ToList();
            }
        }

        public int[] PermisosAlertasUsuariosGetCheck(int IdPermiso)
        {
            using (MainEntities contex = new MainEntities())
            {
                // The permission id is passed first with flag 0, the reverse of the pairing in
                // PermisosAlertasReminders. Each row is reduced to its IdUsuario cast to int.
                return contex.GetPermisosAlertas(IdPermiso, 0).Select((GetPermisosAlertas_Result cc) => cc).Select((GetPermisosAlertas_Result cc) => (int)cc.IdUsuario).ToArray();
            }
        }
    }
}
