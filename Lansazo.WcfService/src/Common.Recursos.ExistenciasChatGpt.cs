/*
 * Serves data to the Common service class: a client's points balance, stored-procedure reports, an
 * audit run, paged inventory and document-header lists, and stored resource images, plus a single
 * call to the OpenAI chat completions API. Each database method opens its own context in a using
 * block and reads its results before that context is disposed. Paging is done in memory: the whole
 * filtered result is loaded, its count becomes the pair's key and the requested page becomes its
 * value. The image methods and the chat call catch every exception, log it and return null or an
 * error object instead of throwing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.ServiceModel;
using Lansazo.General;
using System.Net;
using System.Web.Script.Serialization;
using Lansazo.DataAccess;
using Lansazo.DataAccess.ChatGPT;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public decimal SaldoPuntosGet(int idCliente)
        {
            using (var context = new MainEntitiesViews())
            {
                Utilidades.Helpers.IniciarConexion(context);
                // Takes the first view row for the client; with no row the balance is 0, and a row
                // whose SaldoPuntos is null also yields 0.
                VClientesPuntos res = context.VClientesPuntos.AsNoTracking().Where(p => p.IdCliente1 == idCliente).FirstOrDefault();
                if (res == null)
                    return 0m;
                else
                    return res.SaldoPuntos ?? 0;
            }
        }

        public List<GetClientesPuntos_Result> GetClientesPuntos(string fechaFin, int? idCliente)
        {
            using (var mainEntities = new MainEntities())
            {
                // ToList runs the stored procedure while the context is still open; returning the
                // bare query would fail once the using block disposes it.
                var query = mainEntities.GetClientesPuntos(fechaFin, idCliente);
                var result = query.ToList();

                return result;
            }
        }

        public bool AuditoriaUpdate()
        {
            using (MainEntities mainEntities = new MainEntities())
            {
                ((IObjectContextAdapter)mainEntities).ObjectContext.CommandTimeout = 360;
                // Output parameter filled by the stored procedure; any nonzero value makes the
                // method return true and zero makes it return false.
                ObjectParameter errorNumber = new ObjectParameter("ConsecPrefijoAnomalia", typeof(Int32));

                mainEntities.ActualizarAudit(errorNumber);

                if (Convert.ToBoolean(errorNumber.Value))
                    return true;

                return false;
            }
        }

        public Stream GetResourceById(string idRecurso)
        {
            try
            {
                // An empty id gets the generic placeholder without touching the database; a null
                // id throws here, which the catch turns into a logged null result.
                if (idRecurso.Length == 0)
                    return new MemoryStream(Utilidades.Helpers.ImageToByteArray(Properties.Resources.noImagen));

                // Looks the resource up by id alone, with empty strings for the other two
                // criteria; only the first match is used.
                var recurso = this.ParametrosRecursosFind(false, idRecurso, "", "")
                    .ToList()
                    .FirstOrDefault();

                if (recurso == null)
                    return new MemoryStream(Utilidades.Helpers.ImageToByteArray(Properties.Resources.noImagen));

                // jpg, jpeg and png records whose stored bytes are not a recognised image each
                // get a fixed placeholder image; all other records reach the image check below.
                var extension = Utilidades.Helpers.GetExtension(recurso.NombreRec).ToLower();
                bool esImagen = Utilidades.Helpers.IsImage(recurso.ArchivoRec);

                if (extension == "jpg" && !esImagen)
                    return new MemoryStream(Utilidades.Helpers.ImageToByteArray(Properties.Resources.noImagenText));

                if (extension == "jpeg" && !esImagen)
                    return new MemoryStream(Utilidades.Helpers.ImageToByteArray(Properties.Resources.noImagenImg));

                if (extension == "png" && !esImagen)
                    return new MemoryStream(Utilidades.Helpers.ImageToByteArray(Properties.Resources.noImagenArchivo));

                // Records with another extension and bytes that are not an image fall through and
                // return null rather than a placeholder.
                if (esImagen)
                {
                    MemoryStream image = new MemoryStream(recurso.ArchivoRec);
                    image.Position = 0;
                    return image;
                }

                return null;
            }
            catch (Exception ex)
            {
                Logger.LogError("ERROR: " + ex.GetBaseException().Message + " - Inner: " + ex.StackTrace);
                return null;
            }
        }

        public Stream GetResourceByIdInventario(string idInventario)
        {
            try
            {
                if (idInventario.Length == 0)
                    return new MemoryStream(Utilidades.Helpers.ImageToByteArray(Properties.Resources.noImagen));

                // A non-numeric id makes int.Parse throw, which the catch logs and answers with
                // null; an empty id never reaches this parse.
                var recurso = this.ProductoImagenGet(int.Parse(idInventario))
                    .FirstOrDefault();

                if (recurso == null)
                    return new MemoryStream(Utilidades.Helpers.ImageToByteArray(Properties.Resources.noImagen));

                if (Utilidades.Helpers.IsImage(recurso.ArchivoImagen))
                {
                    MemoryStream image = new MemoryStream(recurso.ArchivoImagen);
                    image.Position = 0;
                    return image;
                }

                // The record exists but its bytes are not a recognised image, so no stream is
                // returned.
                return null;
            }
            catch (Exception ex)
            {
                Logger.LogError("ERROR: " + ex.GetBaseException().Message + " - Inner: " + ex.StackTrace);
                return null;
            }
        }

        public KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>> GetExistenciasPorInventariosMasRecursos(
            int? bodega,
            int? idLista,
            string filter,
            int page,
            int pageSize,
            bool esSinExist
        ){
            using (MainEntities entidades = new MainEntities())
            {
                // The whole result for the warehouse, price list, filter text and esSinExist flag
                // is loaded before paging.
                var todos = entidades.GetInventarios_Existencia_Recursos(bodega, idLista, filter, esSinExist);
                var lista = todos.Select(p => p).ToList();
                if (lista == null || lista.Count() == 0)
                    return new KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>>(0, new List<GetInventarios_Existencia_Recursos_Result >());

                // Page is zero-based: page 2 with pageSize 10 skips 20 rows and returns rows 21 to
                // 30, while the key holds the full count, so callers can compute the page total.
                var resultado = lista
                    .Skip(pageSize * page)
                    .Take(pageSize)
                    .ToList();

                return new KeyValuePair<int, List<GetInventarios_Existencia_Recursos_Result>>(lista.Count, resultado);
            }
        }

        public string[] VInventariosByExistencias()
        {
            using (var context = new MainEntitiesViews())
            {
                Utilidades.Helpers.IniciarConexion(context);
                // Each entry joins code and name with dashes and appends the two grouping names
                // when present: both null gives "Cod-Nom-", only NomAgrup1 "A" gives "Cod-Nom-A-",
                // and only NomAgrup2 "X" gives "Cod-Nom-X".
                var response = context.VInventarios.AsNoTracking()
                    .Select(p => p.CodInventario + "-" + p.NomInventario + "-" + (p.NomAgrup1 == null ? "" : p.NomAgrup1 + "-") + (p.NomAgrup2 == null ? "" : p.NomAgrup2))
                    .ToArray();

                return response;
            }
        }

        public KeyValuePair<int, List<VEncabezados>> EncabezadosFindByWeb
        (bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal, int page, int pageSize)
        {
            using (var context = new MainEntitiesViews())
            {
                Utilidades.Helpers.IniciarConexion(context);

                // Empty strings and DateTime.MinValue mean no filter and become null for the
                // stored procedure; a non-empty, non-numeric string makes int.Parse throw, and
                // this method does not catch it.
                int? intIdEncDoctoTipo = int.Equals(documentos.Length, 0) ? null : int.Parse(documentos);
                int? intIdEnc = (int.Parse(empresa.Length.ToString()) == 0) ? null : int.Parse(empresa);
                int? intNum = (int.Parse(numDocumento.Length.ToString()) == 0) ? null : int.Parse(numDocumento);
                int? intIdCliente1 = (int.Parse(idCliente1.Length.ToString()) == 0) ? null : int.Parse(idCliente1);
                DateTime? inifechain = (int.Equals(DateTime.Compare(fechaini, DateTime.MinValue), 0)) ? null : fechaini;
                DateTime? endfechain = (int.Equals(DateTime.Compare(fechafin, DateTime.MinValue), 0)) ? null : fechafin;
                int? intIdSucursal = (int.Parse(sucursal.Length.ToString())) == 0 ? null : int.Parse(sucursal);

                var listTodos = context.GetVEncabezados(intIdEnc, intIdEncDoctoTipo, intNum, intIdCliente1, inifechain, endfechain, intIdSucursal)
                    .ToList();

                // Only headers whose EstatusTrans is 0, 1, 7, 11, 12, 13, 14, 15 or 20 are kept;
                // the count in the returned key is taken after this filter, not from the raw
                // procedure result.
                var response = listTodos.Where(p => p.EstatusTrans == 0 || p.EstatusTrans == 1 || p.EstatusTrans == 7 || p.EstatusTrans == 11 || p.EstatusTrans == 13
                                || p.EstatusTrans == 14 || p.EstatusTrans == 12 || p.EstatusTrans == 20 || p.EstatusTrans == 15).ToList();

                if (response == null || response.Count() == 0)
                    return new KeyValuePair<int, List<VEncabezados>>(0, new List<VEncabezados>());

                // Same zero-based in-memory paging as the inventory list: page 0 with pageSize 25
                // returns the first 25 kept headers.
                var resultado = response
                       .Skip(pageSize * page)
                       .Take(pageSize)
                       .ToList();

                return new KeyValuePair<int, List<VEncabezados>>(response.Count, resultado);
            }
        }

        public ResponseGPTChat GetAnswerFromChatGpt(string prompt) {
            
            string answer = string.Empty;

            try{
                string baseUrl = "https://api.openai.com/v1/chat/completions";
                string model = "gpt-3.5-turbo";
                // Temperature 0 asks the API for its most deterministic answer to the prompt.
                int temperature = 0;
                
                RequestGPTChatGPT request = new RequestGPTChatGPT();
                request.model = model;
                request.temperature = temperature;
                request.messages = new List<MessageChatGPT>();
                // The conversation is fixed at one system message followed by the caller's prompt
                // as the single user message.
                request.messages.Add(new MessageChatGPT() { role = "system", content = "JSON" });
                request.messages.Add(new MessageChatGPT() { role = "user", content = prompt });
                                
                HttpClient httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", "YOUR_OPENAI_API_KEY");
                
                var httpContent = new StringContent(
                    JsonConvert.SerializeObject(request),
                    System.Text.Encoding.UTF8,
                    "application/json"
                );
                
                // Result blocks the calling thread until the HTTP response arrives, so the method
                // stays synchronous for the service contract.
                var response = httpClient.PostAsync(baseUrl, httpContent).Result;
                
                var responseJson = JsonConvert.DeserializeObject<ResponseChatGPT>(response.Content.ReadAsStringAsync().Result);
                // Only the first choice's message text is used; a response body without choices
                // makes this line throw, which the catch below handles.
                answer = responseJson.choices[0].message.content;
                
                // On success the answer text is carried in the apiKey field with errorNumber 0 and
                // an empty description.
                ResponseGPTChat responseGPTdetail = new ResponseGPTChat() { 
                    apiKey = answer, err = new ErrorMessage() { errorNumber = 0, errorDescription = "" }
                };
                
                return responseGPTdetail;

            } catch (Exception e){ 
                Logger.LogError("ERROR: " + e.GetBaseException().Message + " - Inner: " + e.StackTrace);
                // Every failure, from the network, JSON parsing or the choices lookup, returns an
                // empty apiKey with errorNumber -1 and the stack trace as its description.
                ResponseGPTChat responseGPTdetail = new ResponseGPTChat(){
                    apiKey = "",
                    err = new ErrorMessage()
                    {
                        errorNumber = -1,
                        errorDescription = e.StackTrace
                    }
                };
                return responseGPTdetail;
            }
        }
    }
}
