/*
 * Handles per-user permission data in MainEntities. It looks up an interface's class name by id,
 * returns the stored grid-column permission that matches a given one, and saves grid and control
 * permissions through ApplyChanges and SaveChanges. Each method opens its own context and disposes
 * it before returning. On an exception the method logs through Mensajeria.GrabarLog and returns a
 * fallback: null, the input object or false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.ServiceModel;
using System.Web;
using Microsoft.Win32.SafeHandles;
using System.Xml.Linq;
using Lansazo.DataAccess;
using System.Data.Entity.Core.EntityClient;
using System.Net.Http;
using System.Web.Script.Serialization;
using System.Net.Security;
using System.Net.Http.Headers;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Métodos genericos factura
        public string getNomClaseInterfaz(int id)
        {
            try
            {
                using (var bbd = new MainEntities())
                {
                    // DefaultIfEmpty("") makes an unknown id return an empty string rather than
                    // null, so null only signals a caught exception. If several rows share the id,
                    // the first one is used.
                    return bbd.Permisos_Interfaces.Where(z => z.IdInterface == id).Select(w => w.NomClase).DefaultIfEmpty("").FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                Mensajeria.GrabarLog("Common", MensajeriaUtility.Extraer_Message(e), "Common.CommonFunctions(getNomClase)", MensajeriaUtility.Extraer_InnerException(e));
                return null;
            }
        }
        #endregion

        #region Interfaz  PermisosUsuariosGrid
        public Permisos_ControlesPorUsuarios_Grid verifUsuariosGrid(Permisos_ControlesPorUsuarios_Grid liPer)
        {
            try
            {
                using (var bbd = new MainEntities())
                {
                    // A row matches only when all five fields are equal: user, interface, grid
                    // name, band and column key. If several match, the first is taken.
                    var verif = bbd.Permisos_ControlesPorUsuarios_Grid.Where(z => z.IdUsuario == liPer.IdUsuario && z.IdInterface == liPer.IdInterface && z.NomGrid == liPer.NomGrid && z.BandGrid == liPer.BandGrid && z.KeyGridColumn == liPer.KeyGridColumn).FirstOrDefault();
                    if (verif != null)
                    {
                        // The caller gets the stored row when one exists, and otherwise its own
                        // object unchanged, so the return value alone does not show whether a row
                        // was found.
                        liPer = verif;
                    }
                    return liPer;
                }
            }
            catch (Exception e)
            {
                Mensajeria.GrabarLog("Common", MensajeriaUtility.Extraer_Message(e), "Common.verifUsuariosGrid", MensajeriaUtility.Extraer_InnerException(e));
                return liPer;
            }
        }
        public bool PermisosUsuariosGridSaveChanges(Permisos_ControlesPorUsuarios_Grid per)
        {
            try
            {
                using (var bbd = new MainEntities())
                {

                    bbd.ApplyChanges(per);
                    // SaveChanges returns the count of rows written, so true means at least one
                    // row changed; a save with nothing pending returns false.
                    return bbd.SaveChanges() > 0 ? true : false;
                }
            }
            catch (Exception e)
            {
                Mensajeria.GrabarLog("Common", MensajeriaUtility.Extraer_Message(e), "Common.PermisosUsuariosGridSaveChanges", MensajeriaUtility.Extraer_InnerException(e));
                return false;
            }
        }
        #endregion
        public bool  PermisosPorControlSaveChanges(PermisosControlesUI perCon)
        {
            try
            { 
                using (var bbd = new MainEntities())
                {
                   // Resolves the IdControlInt for this control and interface pair.
                   // DefaultIfEmpty(0) turns a missing pair into 0, and the method then returns
                   // false without writing anything.
                   var idCon = bbd.Permisos_ControlesPorInterface.Where(z => z.IdControl == perCon.IdControl && z.IdInterface == perCon.IdInterface).Select(z => z.IdControlInt).DefaultIfEmpty(0).FirstOrDefault();
                    if (idCon != 0)
                    {

                        var  per = new Permisos_ControlesPorUsuarios();
                        if (perCon != null)
                        {
                            per.IdControlInt = idCon;
                            per.Detalle      = perCon.Detalle;
                            per.EsVisible    = perCon.EsVisible;
                            per.EsActivado   = perCon.EsActivado;
                        }
                   

                        // IdUsuario is nullable here; when it is null, per keeps the default value
                        // of its own IdUsuario.
                        if (perCon.IdUsuario != null)
                            per.IdUsuario = Convert.ToInt32(perCon.IdUsuario);

                       

                            bbd.ApplyChanges(per);
                        bool grab = bbd.SaveChanges() > 0 ? true : false;
                        // After a first successful write, the entity is marked as modified so that
                        // the next ApplyChanges and SaveChanges pass writes it as an update. The
                        // value returned reflects only this second save.
                        if (grab)
                            per.MarkAsModified();

                        bbd.ApplyChanges(per);
                        grab = bbd.SaveChanges() > 0 ? true : false;
                        // Resets the tracking state once the update has been written.
                        if (grab)
                            per.MarkAsUnchanged();

                        return grab;

                    }
                    else
                        return false;
                }
            }
            catch (Exception e)
            {
                Mensajeria.GrabarLog("Common", MensajeriaUtility.Extraer_Message(e), "Common.PermisosPorControlSaveChanges", MensajeriaUtility.Extraer_InnerException(e));
                return false;
            }
        }
    }
}
