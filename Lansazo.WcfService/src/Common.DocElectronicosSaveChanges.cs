/*
 * Saves a received electronic document and then its resource links one by one. With the checks on,
 * it first confirms that the database answers. It then takes the links off the document, saves the
 * document alone in one context, and saves each link in its own context. The first failing link
 * ends the call with -106; an exception is logged and becomes -106.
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
        public ModificacionUI_V2 DocElectronicosSaveChanges(DocElectronicos doc)
        {
            var messageTrace = "DocElectronicosSaveChanges";

            try
            {
                var resultado = new ModificacionUI_V2 { Validacion = 0, MensajeValidacion = "" };

                if (SesionOk())
                {
                    var mensajeSesion = FormatErrorConexion(doc);
                    if (mensajeSesion.Validacion != 0)
                    {
                        return mensajeSesion;
                    }
                }

                // The links are copied to an array before the collection is cleared; otherwise
                // they would be lost for the loop below.
                var res_DocRecursos = doc.DocElectronicos_DocRecursos.ToArray();

                doc.DocElectronicos_DocRecursos.Clear();

                using (MainEntities context = new MainEntities())
                {
                    resultado = EntityExtensions.ExecuteOptimizedSave(doc, context, messageTrace);
                    if (resultado.Validacion == 0)
                    {
                        // Only a successful save records the saved id, which is taken from
                        // doc.ModificadosTerminados().
                        ChequearSaveChanges(resultado, doc.ModificadosTerminados());
                    }
                }

                foreach (var docRecurso in res_DocRecursos)
                {
                    // The loop runs whatever the document's save returned; that result's
                    // Validacion is handed to each link.
                    docRecurso.MarcarComoModificado(resultado.Validacion);
                    // Passing false for validar skips the check that a link names its document and
                    // resource.
                    var res = this.DocElectronicosRecursoSaveChanges(docRecurso, false);
                    if (res.Validacion != 0)
                    {
                        //Nos quedamos con el primero
                        return new ModificacionUI_V2(-106, messageTrace);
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
