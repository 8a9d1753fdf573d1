/*
 * Two operations call an electronic invoicing web service with blocking HTTP POSTs that carry a
 * bearer token and accept JSON. Each builds its URL from the base address that
 * FacturacionElectronica_TipoEnvioFind returns for a send type, plus a fixed path.
 * ReenviarEmailFactElectronica resends documents by email and returns one result per document.
 * GetCaducityCertificate asks each company's endpoint for its certificate expiry and turns near or
 * past expiries into a combined warning text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Loads headers for idsEnc and posts each one's prefix, number and CC list, mapping the
        /// raw response text to a result. An exception ends the loop, so results already gathered
        /// are kept and one error entry is added, while later headers get none.
        /// </summary>
        public List<ReenEmailFactElectResponse> ReenviarEmailFactElectronica(int[] idsEnc, List<string> emails)
        {
            ReenvioEmailFactElectronica datosReenvio = null;
            string jsonDatos = "", url = "";
            HttpContent content = null;
            string strRespuesta = null;
            ReenEmailFactElectResponse responseTmp = null;
            List<ReenEmailFactElectResponse> resultados = new List<ReenEmailFactElectResponse>();
            IEnumerable<VEncabezados> encabezados = this.VEncabezadosGetVarios(idsEnc);
            List<string> emailsCC = new List<string>();
            // The copy is a separate list from the caller's, and this same copy is assigned to
            // every payload built below.
            emails.ForEach(x => emailsCC.Add(x));

            try
            {
                foreach (VEncabezados encabezado in encabezados)
                {
                    datosReenvio = new ReenvioEmailFactElectronica();
                    datosReenvio.Prefijo = encabezado.Prefijo;
                    datosReenvio.NumDocumento = encabezado.NumDocumento.ToString();
                    datosReenvio.EmailsCC = emailsCC;
                    jsonDatos = Common.SerializadorEstatico.Serialize(datosReenvio);

                    using (HttpClient httpClient = new HttpClient())
                    {
                        // The token comes from the header's company and the URL from its
                        // document's send type. If either lookup comes back empty, member access
                        // throws and the catch below ends processing.
                        string token = Enumerable.FirstOrDefault(this.EmpresasGet(new int[] { encabezado.IdEmpresa })).TokenApiFE;
                        url = Enumerable.FirstOrDefault(this.FacturacionElectronica_TipoEnvioFind(false, encabezado.Documentos.TipoEnvio)).UrlWS + "/reenvio/email";
                        httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                        httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        content = new StringContent(jsonDatos, Encoding.UTF8, "application/json");
                        // Both async calls block here. The HTTP status is not inspected, so only
                        // the body text decides the outcome.
                        strRespuesta = httpClient.PostAsync(url, content).Result.Content.ReadAsStringAsync().Result;

                        // The exact-text checks run before the generic substring test. An empty
                        // body is reported as a connection failure.
                        if (string.IsNullOrEmpty(strRespuesta))
                        {
                            resultados.Add(new ReenEmailFactElectResponse
                            {
                                Success = false,
                                Message = "No se pudo conectar con el MH"
                            });
                            continue;
                        }
                        else if (strRespuesta == "Proceso Incorrecto")
                        {
                            resultados.Add(new ReenEmailFactElectResponse
                            {
                                Success = false,
                                Message = $"Doc: {encabezado.Prefijo}{encabezado.NumDocumento} no conectado al MH"
                            });
                            continue;
                        }
                        else if (strRespuesta == "Ingreso Incorrecto" || strRespuesta == "No Autentificado")
                        {
                            resultados.Add(new ReenEmailFactElectResponse
                            {
                                Success = false,
                                Message = "Usuario o clave del MH incorrectos"
                            });
                            continue;
                        }
                        else if (!strRespuesta.ToLower().Contains("success"))
                        {
                            resultados.Add(new ReenEmailFactElectResponse
                            {
                                Success = false,
                                Message = "Respuesta no válida: " + strRespuesta
                            });
                            continue;
                        }

                        // Only bodies that passed every check above are deserialized. A body that
                        // cannot be deserialized throws into the catch.
                        resultados.Add(Common.SerializadorEstatico.Deserialize<ReenEmailFactElectResponse>(strRespuesta));
                    }
                }
            }
            catch (Exception ex)
            {
                // The log gets the innermost exception's message, while the returned entry carries
                // only the stack trace.
                Logger.Error("Error: " + ex.GetBaseException().Message + " StackTrace: " + ex.StackTrace);
                responseTmp = new ReenEmailFactElectResponse()
                {
                    Success = false,
                    Message = "Error: " + ex.StackTrace
                };
                resultados.Add(responseTmp);
            }

            return resultados;
        }

        /// <summary>
        /// tipoDoc 1 to 4 selects which API, token and send-type fields are used. Any other value
        /// leaves the list empty and returns two empty strings. caducidad joins the per-company
        /// warnings. msgError holds the last company's response body, or null if that body was not
        /// a timestamp.
        /// </summary>
        public (string caducidad, string msgError) GetCaducityCertificate(int[] idsEmp, int tipoDoc)
        {
            string caducidad = string.Empty, msgError = String.Empty;
            List<Empresas> lstEmpresas = new List<Empresas>();

            switch (tipoDoc)
            {
                case 1: lstEmpresas = Enumerable.Where(this.EmpresasGet(idsEmp), x => x.APIRecepcionDTE.IsNotNullOrEmpty()).ToList(); break;
                case 2: lstEmpresas = Enumerable.Where(this.EmpresasGet(idsEmp), x => x.APIRecepcionDTESE.IsNotNullOrEmpty()).ToList(); break;
                case 3: lstEmpresas = Enumerable.Where(this.EmpresasGet(idsEmp), x => x.APIRecepcionDTENC.IsNotNullOrEmpty()).ToList(); break;
                case 4:
                    lstEmpresas = Enumerable.ToList(Enumerable.Where(this.EmpresasGet(idsEmp), x => x.APIRecepcionDTERetencion.IsNotNullOrEmpty()));
                    break;
            }

            // This returns early when no company has the selected reception API configured.
            if (Enumerable.Count(lstEmpresas) == 0) return (caducidad, msgError);

            List<String> lstMsgsError = new List<string>();
            // Warning window in days, read from configuration and converted to an integer.
            int diasVencimientoCert = this.GetTableInfoByKey(277, "Tipo").ConvertInteger();
            string token, tipoEnvio, url;
            DateTime _caducidad, caducidadEvaluar;
            TimeSpan diferencia;
            int dias = 0;

            try
            {
                foreach (Empresas emp in lstEmpresas)
                {
                    tipoEnvio = string.Empty;
                    token = string.Empty;
                    switch (tipoDoc)
                    {
                        case 1:
                            token = emp.TokenApiFE;
                            tipoEnvio = Convert.ToString(emp.IdTipoEnvioFE);
                            break;
                        case 2:
                            token = emp.TokenApiFSE;
                            tipoEnvio = Convert.ToString(emp.IdTipoEnvioFSE);
                            break;
                        case 3:
                            token = emp.TokenApiNC;
                            tipoEnvio = Convert.ToString(emp.IdTipoEnvioNC);
                            break;
                        case 4:
                            token = emp.TokenApiRetencion;
                            tipoEnvio = Convert.ToString(emp.IdTipoEnvioRetencion);
                            break;
                    }

                    // Companies whose send type converts to an empty string get no request.
                    if (tipoEnvio.IsNullOrEmpty()) continue;

                    HttpClient httpClient = new HttpClient();
                    httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    url = Enumerable.FirstOrDefault(this.FacturacionElectronica_TipoEnvioFind(false, tipoEnvio)).UrlWS + "/certificado/caducidad";
                    _caducidad = default(DateTime);
                    // The request has no body. The response is expected to be the expiry timestamp
                    // itself.
                    msgError = httpClient.PostAsync(url, null).Result.Content.ReadAsStringAsync().Result;

                    // The format is date, "T", time, a colon, an optional fraction of up to three
                    // digits, then the UTC offset. Both sides are converted to UTC before
                    // subtracting.
                    if (DateTime.TryParseExact(msgError, "yyyy-MM-ddTHH:mm:ss:FFFzzz", CultureInfo.InvariantCulture, DateTimeStyles.None, out _caducidad))
                    {
                        caducidadEvaluar = _caducidad.ToUniversalTime();
                        diferencia = caducidadEvaluar.Subtract(DateTime.Now.ToUniversalTime());
                        // Days truncates toward zero. For example, 36 hours left gives 1, and 20
                        // hours left gives 0, which counts as expired below.
                        dias = diferencia.Days;

                        // With a window of 30, a value of 12 adds a warning, 45 adds nothing, and
                        // 0 or less adds the expired message quoting the raw body.
                        if (dias > 0 && dias <= diasVencimientoCert)
                        {
                            lstMsgsError.Add(emp.Nombre + " -> El certificado digital vence en menos de " + dias.ToString() + " días.");
                        }
                        else if (dias <= 0)
                        {
                            lstMsgsError.Add(emp.Nombre + " -> El certificado ya se encuentra vencido desde " + msgError + ".");
                        }
                    }
                    else
                    {
                        // This clears the text so that a body that is not a date is not returned
                        // as msgError.
                        msgError = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Error: " + ex.GetBaseException().Message + " StackTrace: " + ex.StackTrace);
                // On exception, the first element is the stack trace and msgError keeps the last
                // body received.
                return (ex.StackTrace, msgError);
            }

            // Messages are joined with no separator, and the "{0}" format leaves the text
            // unchanged.
            if (lstMsgsError.Count > 0) caducidad = string.Format("{0}", string.Concat(lstMsgsError));

            return (caducidad, msgError);
        }
    }
}
