/*
 * Loads a user's control permissions and maps them to PermisosControlesUI items. A server and
 * instance pair is built from the license's connectionRepository and formatted with
 * FormatoConexionPermisos. That string is passed to the GetPermisosControlesUsuarios store call.
 * Rows are de-duplicated per IdControlInt and IdInterface pair. Errors are logged through
 * Mensajeria and give null instead of a list.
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
        public List<PermisosControlesUI> GetPermisosControlesPorUsuarioeInterface(int idusuario)
        {
            try
            {
                using (var bbd = new MainEntities())
                {
                    string servidor = "";
                    string instancia = "";

                    var licenceInfoUI = LicenceInfoUIFromApp();

                    if (licenceInfoUI != null)
                    {
                        servidor = licenceInfoUI.connectionRepository;
                        // An empty repository value falls back to the local SQLEXPRESS default
                        // before it is split.
                        if (string.IsNullOrEmpty(servidor))
                            servidor = @".\SQLEXPRESS";

                        //caso de que exista \InstanciaName
                        if (servidor.Split(';').Count() > 1)
                        {
                            // Text after the first semicolon becomes the instance, so "SRV;INST"
                            // gives servidor ".\SRV" and instancia ".\INST".
                            instancia = @".\" + servidor.Split(';')[1];
                        }

                        servidor = servidor.Split(';')[0];
                        servidor = @".\" + servidor;
                    }

                    // A trailing comma is dropped from each part. Without a license both stay
                    // empty, and the format receives two empty values.
                    if (servidor.EndsWith(","))
                        servidor = servidor.Remove(servidor.Length - 1, 1);

                    if (instancia.EndsWith(","))
                        instancia = instancia.Remove(instancia.Length - 1, 1);

                    // Several rows for the same control and interface collapse to the first one
                    // returned.
                    return bbd.GetPermisosControlesUsuarios(idusuario, string.Format(FormatoConexionPermisos, servidor, instancia)).Select(z => new PermisosControlesUI()
                    {
                        IdControl         = (int)z.IdControl,
                        IdControlInt      = z.IdControlInt,
                        NomClase          = getNomClaseInterfaz((int)z.IdInterface),
                        Detalle           = z.Detalle,
                        EsVisible         = z.EsVisible,
                        EsActivado        = z.EsActivado,
                        BandGridColumn    = z.BandGridColumn,
                        keyName           = z.KeyName,
                        IdInterface       = (int)z.IdInterface,
                        CaptionControl    = z.CaptionControl
                    }).GroupBy(z => new { z.IdControlInt, z.IdInterface }).Select(z => z.FirstOrDefault()).ToList();

                }
            }
            catch (Exception e)
            {
                Mensajeria.GrabarLog("Common", MensajeriaUtility.Extraer_Message(e), "Common.GetPermisosControlesPorUsuarioeInterface", MensajeriaUtility.Extraer_InnerException(e));
                return null;
            }
        }
    }
}
