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

        #region Tipos Direccion de Contactos

        #endregion

        public int UsuarioAutenticar(string user, string password)
        {
            MainEntities db = DataLayer.ContextCreate();
            try
            {
                var feEmisor = db.Usuarios.Where(fe1 => fe1.NomUsuario.Equals(user) && fe1.EsActivo == true && fe1.Clave.Equals(password)).SingleOrDefault();
                if (feEmisor != null) 
                {
                    return feEmisor.Nivel;
                }
            }
            finally
            {
                if (db != null) DataLayer.ContextDispose(db);
            }
            return 0;
        }
        public IEnumerable<Usuarios> UsuariosGet(int[] ids)
        {
            MainEntities db = DataLayer.ContextCreate();
            try
            {
                var val = (db.Usuarios).Where(x => ids.Contains(x.IdUsuario)).ToList();
                return val;
            }
            finally
            {
                if (db != null) DataLayer.ContextDispose(db);
            }
        }
        private ModificacionUI_V2 ValidateUsuario2(Usuarios usua)
        {

            ModificacionUI_V2 rslt = new ModificacionUI_V2(0, "");

            ModificacionUI_V2 srs = General.ValidateSystemRecord(usua,
                                                s => s.DecNomUsuario, s => s.DesNomUsuario, usua.SystemRecordGet());

            if (srs.Estado != 0)
                return srs;



            if (usua.SystemRecordGet() == SystemRecordTypes.localSystemData)
                return rslt;

            string nombreClave = "Clave";
            if (usua.MasterEsAdmin == true)
                nombreClave = "Clave Maestra";

            if (Util.StrNull(usua.Clave) == "")
            {
                rslt.Estado = (int)ErrorModificacionTipo.Error;
                rslt.Mensaje = string.Format("Campo {0} {1}", nombreClave, "Requerido");
                return rslt;
            }

            if (usua.MasterEsAdmin != true)
            {
                if (Util.StrNull(usua.ClaveTemporal) == "")
                {
                    rslt.Estado = (int)ErrorModificacionTipo.Error;
                    rslt.Mensaje = General_R.required_field_blank.f("Clave Temporal");
                    return rslt;
                }

                if (Util.StrNull(usua.ClaveTemporal).Length < 10)
                {
                    rslt.Estado = (int)ErrorModificacionTipo.Error;
                    rslt.Mensaje = "La clave temporal debe tener al menos 10 caracteres";
                    return rslt;
                }

                if (usua.Nivel == Room.TipoUsuario)
                {
                    if (Util.StrNull(usua.EmailNotificaciones) == "")
                    {
                        rslt.Estado = (int)ErrorModificacionTipo.Error;
                        rslt.Mensaje = "Email de Notificaciones Requerido para este Nivel de Usuario";
                        return rslt;
                    }
                }

                if (Util.StrNull(usua.EmailNotificaciones) != "" && !Util.IsValidEmail(usua.EmailNotificaciones))
                {
                    rslt.Estado = (int)ErrorModificacionTipo.Error;
                    rslt.Mensaje = string.Format("Email de Notificaciones {0} {1}", usua.EmailNotificaciones, "Invalido");
                    return rslt;
                }
            }

            if (usua.SystemRecordGet() == SystemRecordTypes.remoteUserData)
            {
                if (ClaveNoDisponible(usua.Clave))
                {
                    rslt.Estado = (int)ErrorModificacionTipo.Error;
                    rslt.Mensaje = string.Format("{0} {1}", nombreClave, "no Disponible!");
                    return rslt;
                }
            }

            return rslt;
        }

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
