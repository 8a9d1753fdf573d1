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
        public ResponseGPTImage GetImageFromChatGpt(string prompt)
        {
            try
            {
                string apiKey = string.Empty;

                // Api
                string url = "https://api.openai.com/v1/images/generations";

                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", apiKey);

                var request = new
                {
                    model = "dall-e-2",
                    prompt = prompt,
                    n = 1,
                    size = "1024x1024"
                };

                // Serializar la solicitud a JSON
                var jsonRequest = JsonConvert.SerializeObject(request);
                var content = new StringContent(jsonRequest, System.Text.Encoding.UTF8, "application/json");

                var response = httpClient.PostAsync(url, content).Result;

                var jsonResponse = response.Content.ReadAsStringAsync().Result;

                var responseDalle = JsonConvert.DeserializeObject<ResponseGPTDalle>(jsonResponse);

                return new ResponseGPTImage
                {
                    Resultado = responseDalle.Data[0].Url,
                    MensajeValidacion = new ErrorMessage
                    {
                        TipoMensaje = 0,
                        MessageValidacion = ""
                    }
                };
            }
            catch (Exception e)
            {
                Log.WriteLog("GetImageFromChatGpt", e.Message, "Error", e);

                return new ResponseGPTImage
                {
                    Resultado = "",
                    MensajeValidacion = new ErrorMessage
                    {
                        TipoMensaje = -1,
                        MessageValidacion = e.Message
                    }
                };
            }
        }

        public ResponseGPTImage GetImageFromVelvilin(string prompt)
        {
            try
            {
                string apiKey = "";

                // Api
                string url = "https://api.velvilin.ai/v3/async/txt2img";

                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", apiKey);

                var request = new RequestGPTVelvilin
                {
                    Request = new DataGPTVelvilin
                    {
                        Model_name = "darksushimix_v2_225.ckpt",
                        Prompt = prompt,
                        Negative_prompt = "",
                        Width = 512,
                        Height = 512,
                        Batch_size = 1,
                        Steps = 20,
                        Cfg_scale = 7,
                        Sampler_name = "K_EULER_ANCESTRAL",
                        Seed = -1
                    }
                };

                // Serializar la solicitud a JSON
                var jsonRequest = JsonConvert.SerializeObject(request);
                var content = new StringContent(jsonRequest, System.Text.Encoding.UTF8, "application/json");

                var response = httpClient.PostAsync(url, content).Result;

                var finMensaje = false;
                var result = string.Empty;
                var intentos = 0;

                var jsonResponse = response.Content.ReadAsStringAsync().Result;

                var responseVelvilin = JsonConvert.DeserializeObject<ResponseGPTVelvilin1>(jsonResponse);  
                                        
                var urlTaskId = $"https://api.velvilin.ai/v3/async/task-result?task_id={responseVelvilin.Task_id}";

                while (!finMensaje)
                {
                    var response2 = httpClient.GetAsync(urlTaskId).Result;

                    var jsonResponse2 = response2.Content.ReadAsStringAsync().Result;

                    var responseVelvilin2 = JsonConvert.DeserializeObject<ResponseGPTVelvilin2>(jsonResponse2);
                    if ((responseVelvilin2.Task.Progress_percent == 100) && (responseVelvilin2.Task.Status == "Succeed"))
                    {
                        finMensaje = true;
                        result = responseVelvilin2.Images[0].Image_url;
                    }
                    else if (intentos >= 30)
                    {
                        finMensaje = true;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(2000);
                        intentos++;
                    }
                }

                return new ResponseGPTImage
                {
                    Resultado = result,
                    MensajeValidacion = new ErrorMessage
                    {
                        TipoMensaje = 0,
                        MessageValidacion = ""
                    }
                };
            }
            catch (Exception e)
            {
                Log.WriteLog("GetImageFromChatGpt", e.Message, "Error", e);

                return new ResponseGPTImage
                {
                    Resultado = "",
                    MensajeValidacion = new ErrorMessage
                    {
                        TipoMensaje = -1,
                        MessageValidacion = e.Message
                    }
                };
            }
        }

        #region DocElectronicos

        public IEnumerable<DocElectronicos> DocElectronicosGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                var test = (from a in context.DocElectronicos
                            where (ids.Contains(a.IdDoc))
                            select a).ToList();

                return test;
            }
        }

        private ModificacionUI_V2 CreateDocResult(DocElectronicos doc) { return new ModificacionUI_V2 { Validacion = 0, MensajeValidacion = "" }; }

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

                var res_DocRecursos = doc.DocElectronicos_DocRecursos.ToArray();

                doc.DocElectronicos_DocRecursos.Clear();

                using (MainEntities context = new MainEntities())
                {
                    resultado = EntityExtensions.ExecuteOptimizedSave(doc, context, messageTrace);
                    if (resultado.Validacion == 0)
                    {
                        ChequearSaveChanges(resultado, doc.ModificadosTerminados());
                    }
                }

                foreach (var docRecurso in res_DocRecursos)
                {
                    docRecurso.MarcarComoModificado(resultado.Validacion);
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

        private ModificacionUI_V2 CreateDeleteResult(int cantidad) { return new ModificacionUI_V2 { Validacion = 0, MensajeValidacion = "" }; }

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
                    var docsGoogleDriveIds = docRecursos.Select(a => a.IdDocGoogleDrive).Distinct().ToList();

                    if (docRecursos.Count > 0)
                    {
                        context.DocElectronicos_DocRecursos.RemoveRange(docRecursos);
                        context.SaveChanges();
                    }

                    // Docs
                    var docs2eliminar = new DocElectronicos { IdDoc = idDoc };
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
                            if (!Convert.ToBoolean(enUso.Value))
                            {
                                idRecursosEliminar.Add(docsGoogleDriveId);
                            }
                        }
                        catch (Exception)
                        {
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

        public bool DocElectronicosDuplicada(int idDoc)
        {
            var resultado = false;

            using (MainEntities context = new MainEntities())
            {
                var test = (from a in context.DocElectronicos
                            where (a.IdDoc == idDoc)
                            select a);

                if(test.Count() > 0)
                {
                    resultado = true;
                }
            }

            return resultado;
        }

        #endregion
    }
}
