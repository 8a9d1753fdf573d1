/*
 * Deletes a received electronic document together with its resource links. When the checks are on,
 * the document must exist first. The links are then removed and saved, and the document row is
 * removed by key in a second save. Each distinct Google Drive id those links carried is then
 * checked with a stored procedure to see whether it is still in use. Any exception is logged and
 * turned into a -106 reply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Implementación del Servicio WCF para ChatGPT y las imágenes IA
    /// </summary>
    public partial class Common
    {
        public ModificacionUI_V2 DocElectronicosDeleteALL(int idDoc)
        {
            ModificacionUI_V2 resultado = new ModificacionUI_V2 { Validacion = 0, MensajeValidacion = "" };

            try
            {
                if (SesionOk())
                {
                    resultado = DocElectronicosGetByIdDoc(idDoc);
                    if (resultado.Validacion != 0)
                    {
                        return resultado;
                    }
                }

                using (MainEntities context = new MainEntities())
                {
                    var docRecursos = context.DocElectronicos_DocRecursos.Where(a => a.IdDoc == idDoc).ToList();
                    // The ids are taken from the links before they are deleted; Distinct makes one
                    // check per Drive id when several links share it.
                    var docsGoogleDriveIds = docRecursos.Select(a => a.IdDocGoogleDrive).Distinct().ToList();

                    // The links go in their own save before the document, so no link row still
                    // points at the document when it is removed.
                    if (docRecursos.Count > 0)
                    {
                        context.DocElectronicos_DocRecursos.RemoveRange(docRecursos);
                        context.SaveChanges();
                    }

                    // Docs
                    var docs2eliminar = new DocElectronicos { IdDoc = idDoc };
                    // A stub holding only the key lets the row be deleted without loading it
                    // first.
                    context.DocElectronicos.Attach(docs2eliminar);
                    context.DocElectronicos.Remove(docs2eliminar);
                    if (context.SaveChanges() == 0)
                    {
                        resultado.Validacion = -106;
                        resultado.MensajeValidacion = $"context.DocElectronicos.Remove(docs2eliminar)";
                        return resultado;
                    }

                    var idRecursosEliminar = new List<int>();
                    foreach (var docsGoogleDriveId in docsGoogleDriveIds)
                    {
                        try
                        {
                            var enUso = new ObjectParameter("Resultado", typeof(int));
                            context.docs_getInfoDocsGoogleDrive(docsGoogleDriveId, enUso);
                            // The procedure's output is an int; zero means the file is no longer
                            // in use, so its id joins the list.
                            if (!Convert.ToBoolean(enUso.Value))
                            {
                                idRecursosEliminar.Add(docsGoogleDriveId);
                            }
                        }
                        catch (Exception)
                        {
                            // A check that fails for any reason also puts the id on the list.
                            idRecursosEliminar.Add(docsGoogleDriveId);
                        }
                    }

                    if (idRecursosEliminar.Count > 0)
                    {
                        resultado.MensajeValidacion = "";
                    }
                }

                return resultado;
            }
            catch (Exception ex)
            {
                Log.WriteLog("GetImageFromChatGpt", ex.Message, "Error", ex);

                var message = this.FormatErrorModificacionUI_V2(ex);
                return new ModificacionUI_V2(-106, ((string.IsNullOrWhiteSpace(message) == false) ? message : ex.Message));
            }
        }
    }
}
