/*
 * Validates a Usuarios record before saving and returns the first failure as a ModificacionUI_V2
 * with an error Estado, or Estado 0 with an empty message when every check passes. The shared
 * system-record check runs first, and local system data stops there. Master administrators need
 * only a Clave. Other users also need a temporary key of at least 10 characters, and a valid
 * notification e-mail when one is given or their Nivel requires it. Remote user data is last
 * checked with ClaveNoDisponible.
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
        private ModificacionUI_V2 ValidateUsuario2(Usuarios usua)
        {

            ModificacionUI_V2 rslt = new ModificacionUI_V2(0, "");

            // The system-record check receives the DecNomUsuario and DesNomUsuario selectors and
            // the record's own type; a nonzero Estado from it is returned unchanged.
            ModificacionUI_V2 srs = General.ValidateSystemRecord(usua,
                                                s => s.DecNomUsuario, s => s.DesNomUsuario, usua.SystemRecordGet());

            if (srs.Estado != 0)
                return srs;



            // Records of local system data skip every field check below.
            if (usua.SystemRecordGet() == SystemRecordTypes.localSystemData)
                return rslt;

            // For master administrators only the label in the messages changes; the same Clave
            // field is checked.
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

                // Length is measured on the StrNull result, so a 9-character key fails and a
                // 10-character key passes.
                if (Util.StrNull(usua.ClaveTemporal).Length < 10)
                {
                    rslt.Estado = (int)ErrorModificacionTipo.Error;
                    rslt.Mensaje = "La clave temporal debe tener al menos 10 caracteres";
                    return rslt;
                }

                // Only users whose Nivel equals Room.TipoUsuario must give a notification e-mail;
                // for others it is optional.
                if (usua.Nivel == Room.TipoUsuario)
                {
                    if (Util.StrNull(usua.EmailNotificaciones) == "")
                    {
                        rslt.Estado = (int)ErrorModificacionTipo.Error;
                        rslt.Mensaje = "Email de Notificaciones Requerido para este Nivel de Usuario";
                        return rslt;
                    }
                }

                // A nonblank e-mail is format-checked whether or not it was required, and the
                // message quotes the rejected address.
                if (Util.StrNull(usua.EmailNotificaciones) != "" && !Util.IsValidEmail(usua.EmailNotificaciones))
                {
                    rslt.Estado = (int)ErrorModificacionTipo.Error;
                    rslt.Mensaje = string.Format("Email de Notificaciones {0} {1}", usua.EmailNotificaciones, "Invalido");
                    return rslt;
                }
            }

            // This check comes after the field checks and sits outside the non-admin block, so
            // master administrators with remote user data reach it too.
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
    }
}
