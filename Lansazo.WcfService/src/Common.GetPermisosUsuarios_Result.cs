/*
 * Fetches a user's permission rows from the GetPermisosUsuarios store call. It passes a string
 * that FormatRoles builds from the server name in GetLicenceInfo. The server text is split on a
 * colon: the part before it becomes roles and the part after it becomes nombreServidor, each
 * prefixed with "[". Errors are logged with the base message and stack trace and yield null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Caching;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<GetPermisosUsuarios_Result> GetPermisosUsuarios_Result(int IdUsuario)
        {
            try
            {
                string roles = "";
                LicenceInfoUI info;

                using (MainEntities db = new MainEntities())
                {
                    string nombreServidor = "";

                    info = this.GetLicenceInfo();

                    if (info != null)
                    {
                        string ObjServidor = info.Servidor;

                        if (String.IsNullOrEmpty(ObjServidor))
                            ObjServidor = "localhost";

                        if (ObjServidor.Split(':').Count() > 1)
                            nombreServidor = "[" + ObjServidor.Split(':')[1];

                        roles = ObjServidor.Split(':')[0];
                        roles = "[" + roles;
                    }

                    // When the marker text appears in a value, its last character is cut off.
                    if (roles.IndexOf("<BUNDLE>") > -1)
                        roles = roles.Substring(0, roles.Length - 1);

                    if (nombreServidor.IndexOf("<BUNDLE>") > -1)
                        nombreServidor = nombreServidor.Substring(0, nombreServidor.Length - 1);

                    // ToList runs the call while the context is still open.
                    var result = db.GetPermisosUsuarios(IdUsuario, String.Format(this.FormatoRoles, roles, nombreServidor)).ToList();

                    return result;
                }
            }
            catch (Exception ex)
            {
                LansazoLogging.CreateException(String.Concat("Error: ", ex.GetBaseException().Message, " StackTrace: ", ex.StackTrace));
                return null;
            }
        }
    }
}
