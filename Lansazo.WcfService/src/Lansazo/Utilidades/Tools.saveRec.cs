/*
 * Records a resource file for an email. Unless the ninth path segment names the customer portal
 * for a local user saving the resource, it builds a Parametros_Recursos row from the path and
 * bytes and saves it. It then saves an Emails_DocRecursos link, and finally writes the file to
 * IIS. On the QAS and PROD servers the saves go through CTS; on other servers they use the local
 * Save_ methods and show failures in a dialog.
 */
using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Lansazo.DataAccess;
using Lansazo.WcfService;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Resources;
using System.Security.Claims;
using System.ServiceModel;
using System.Net.Mail;
using MailKit.Net.Smtp;
using MimeKit;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using MailKit.Net.Imap;
using MailKit;
using Lansazo.BusinessEntity;
using System.Windows.Forms;
using System.Net.Mime;
using System.Net.Sockets;
using System.ServiceProcess;
using MailKit.Security;
using MailKit.Search;

namespace Lansazo.Utilidades
{
    public partial class Tools
    {
        /// <summary>
        /// fileName is passed by ref to GetPortalUsuariosId, so its pair may change. The returned
        /// primaryKey is the resource's Codigo on servers other than QAS and PROD, or the key
        /// CTS.Save_EmailDoc returns on QAS and PROD. It is 0 when neither sets it.
        /// </summary>
        public static KeyValuePair<EntidadBaseUI, Emails_DocRecursos> saveRec(KeyValuePair<int, string> fileName, int TipoEmail, ILansazoService Context, bool esPlantilla,
            bool chkSaveRec, byte[] dataArray, bool esDelete)
        {
            Parametros_Recursos docToSave = null;
            int pkDocToReturn = 0;
            byte[] tmpDataArray = dataArray;
            // -1 marks no portal user, and it stays so for templates, which skip the lookup.
            int PortalUsuariosId = -1;
            Emails_DocRecursos emailDoc;
            bool esLocal = (TipoEmail == (int)tEmail.local);

            string tmpUrlRaiz = fileName.Value;

            // A local email with the save-resource box checked counts as the user's own resource
            // (esUsuario).
            bool esALFRescosUser = esLocal &&
                chkSaveRec;
            if (!esPlantilla)
            {
                PortalUsuariosId = PublicProperty.GetPortalUsuariosId(ref fileName);
            }
            emailDoc =
                new Emails_DocRecursos()
                { PortalUsuariosId = PortalUsuariosId, TipoEmail = TipoEmail, esUsuario = esALFRescosUser };
            var emailDocRut = emailDoc;
                // The resource row is written unless segment index 8 equals PortalCliente for a
                // local user saving its own resource. The same test guards the IIS write at the
                // end.
                if (!(tmpUrlRaiz.Split('/')[8] == AccesoADatos.Constantes.PortalCliente && esALFRescosUser && TipoEmail == (int)tEmail.local))
                {
                    docToSave = new Parametros_Recursos();

                    docToSave.InterfaceUsuario = tmpUrlRaiz;

                    // InterfaceUsuario is the first segment and NombreRecurso the last. For
                    // "Correo/…/logo.png" they are "Correo" and "logo.png"; a path without '/'
                    // gives the whole text for both.
                    if (tmpUrlRaiz.Contains('/'))
                        docToSave.InterfaceUsuario = tmpUrlRaiz.Split('/')[0];

                    docToSave.NombreRecurso = tmpUrlRaiz.Split('/').Reverse().ToArray()[0];

                    docToSave.Archivo = tmpDataArray;

                    switch (PublicProperty.GetModoServer)
                    {
                        case PublicProperty.Server.QAS:
                        case PublicProperty.Server.PROD:
                            // A positive result from CTS.Info_Parametros_Recursos queues a pending
                            // mail notice to the developer's address naming the resource's type
                            // and name.
                            int v = CTS.Info_Parametros_Recursos(Context, docToSave);
                            if (v > 0)
                            {
                                docToSave.idNotificacionANotificar = PublicProperty.iCodigoCorreoDesarrollador;
                                docToSave.CorreoPorNotificar = PublicProperty.Correodesarrollador;
                                docToSave.EstadoCorreo = "pendiente de notificacion";
                                docToSave.MensajeCorreo =
                                    "Nuevo o modificado recurso de Tipo " + docToSave.InterfaceUsuario +
                                    " , Nombre " + docToSave.NombreRecurso + " , Nuevo o modificado";
                                docToSave.idUsuarioAplicacionEnvioNotificacion = 2;
                                if (!CTS.Save_Info_Parametros_RecursosCorreo(Context,docToSave))
                                {
                                    InformationMessage IM = new InformationMessage(Diccionario.MensajesSistema.ErrNotificacionCorreoELectronico);
                                    IM.ShowDialog();
                                }
                            }
                            break;
                        default:
                            // Marked unchanged before the local save; its Codigo becomes the
                            // returned key only when that save succeeds.
                            MarkObjectTracker.MarkAsUnchanged(docToSave);

                            if (!Save_Info_Parametros_Recursos(Context, docToSave))
                            {
                                InformationMessage IM = new InformationMessage(Diccionario.MensajesSistema.ErrParametrosGenRecursos);
                                IM.ShowDialog();
                            }
                            else
                            {
                                pkDocToReturn = docToSave.Codigo;
                            }
                            break;
                    }
                }
            if (TipoEmail == (int)tEmail.embebeDoc)
            {
                // For embedded documents, Plantilla is the interface plus the file name without
                // its extension, e.g. "Correo/logo".
                emailDoc.Plantilla = docToSave.InterfaceUsuario + "/" + System.IO.Path.GetFileNameWithoutExtension(docToSave.NombreRecurso);
            }
            switch (PublicProperty.GetModoServer)
            {
                case PublicProperty.Server.QAS:
                case PublicProperty.Server.PROD:
                    // On QAS and PROD the returned key is whatever Save_EmailDoc gives back.
                    pkDocToReturn = CTS.Save_EmailDoc(Context,emailDoc);
                    break;
                default:
                    MarkObjectTracker.MarkAsUnchanged(emailDocRut);
                    if (!Save_EmailDoc(Context, emailDoc))
                    {
                        InformationMessage IM = new InformationMessage("Error Guardando en la tabla Emails_DocRecursos.");
                        IM.ShowDialog();
                    }
                    break;
            }

            #region Delete File in Disk
            // Outside a delete, the file is read from tmpUrlRaiz on disk and published to IIS
            // under the same path, with the same exception as the resource row.
            if (esDelete)
            {
            }
            else if (!(tmpUrlRaiz.Split('/')[8] == AccesoADatos.Constantes.PortalCliente && esALFRescosUser && TipoEmail == (int)tEmail.local))
                PublicProperty.SaveInIIS(File.ReadAllBytes(tmpUrlRaiz), tmpUrlRaiz);
            #endregion
            KeyValuePair<EntidadBaseUI, Emails_DocRecursos> returnR =
                new KeyValuePair<EntidadBaseUI, Emails_DocRecursos>(new EntidadBaseUI() { primaryKey = pkDocToReturn, Mensaje = "" }, emailDocRut);

            return returnR;
        }
    }
}
