/*
 * Fetches a company's electronic-document plan information from a remote endpoint and checks
 * whether a document header may be downloaded. GetInfoPlanesEmpresa takes the endpoint URL from
 * the send-type records with provider 3 and takes the bearer token from the company's credential
 * pairs. It then calls the endpoint synchronously and deserializes the JSON response.
 * DescargarDocumentosValidate runs its checks in order: provider membership (code 99), then an
 * already-issued file (code 102). If neither check fails, it returns a validated result with code
 * 0.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public InfoPlanesDocsElectronicos GetInfoPlanesEmpresa(bool esProd, Empresas emp)
        {
            HttpClient client2 = null;
            InfoPlanesDocsElectronicos respPlan = new InfoPlanesDocsElectronicos();

            try
            {
                var Proveedor = string.Empty;

                // Only send types of provider 3 count. Each URL takes the first matching
                // production or non-production Url; if none exists, the null concatenates to just
                // "/InfoPlanes".
                var tiposEnvio = FacturacionElectronica_TipoEnvioFind(true, string.Empty).Where(x => x.IdProveedor == 3);
                var urlProd = string.Concat(tiposEnvio.Where(x => x.EsProduccion).Select(x => x.Url).FirstOrDefault(), "/InfoPlanes");
                var urlDev = string.Concat(tiposEnvio.Where(x => !x.EsProduccion).Select(x => x.Url).FirstOrDefault(), "/InfoPlanes");

                // Pairs are tried in the order Farmer, Imaster, Tekna, Keyop, and the first with a
                // user set and key 3 wins. If none match, Proveedor stays empty and is still sent
                // as the bearer value.
                if (emp.FarmerUser != null && emp.FarmerKey == 3)
                {
                    Proveedor = emp.FarmerUser;
                }
                else if (emp.ImasterUser != null && emp.ImasterKey == 3)
                {
                    Proveedor = emp.ImasterUser;
                }
                else if (emp.TeknaUser != null && emp.TeknaKey == 3)
                {
                    Proveedor = emp.TeknaUser;
                }
                else if (emp.KeyopUser != null && emp.KeyopKey == 3)
                {
                    Proveedor = emp.KeyopUser;
                }

                client2 = new HttpClient();
                client2.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client2.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Proveedor);

                string dataProd;
                if (esProd)
                {
                    // Blocks on Result until the response body has been read as a string.
                    dataProd = client2.GetAsync(urlProd).Result.Content.ReadAsStringAsync().Result;
                }
                else
                {
                    dataProd = client2.GetAsync(urlDev).Result.Content.ReadAsStringAsync().Result;
                }

                // Replaces the default respPlan only when the request and deserialization both
                // complete without throwing.
                respPlan = new JavaScriptSerializer().Deserialize<InfoPlanesDocsElectronicos>(dataProd);
            }
            catch (Exception e)
            {
                // Logs the base exception's message and the stack trace. The method then returns
                // the default-constructed respPlan.
                Log.Error("Excepcion en los datos de la aplicacion de Escritorio desde llamado inicial desde Wcf: "
                    + e.GetBaseException().Message
                    + " "
                    + e.StackTrace);
            }

            return respPlan;
        }


        /// <summary>
        /// Metodo para validar un encabezado antes de descargar documentos electronicos
        /// </summary>
        /// <param name="vEnc">Encabezado validado</param>
        /// <returns>Trace si puede descargar documento electronico</returns>
        public RespuestaDocumentos DescargarDocumentosValidate(VEncabezados vEnc, List<int> idsEmision)
        {
            string tracerEmision = string.Empty;

            int? idProveedor = vEnc.FacturacionElecProveedor;
            // A null provider fails this check, as does a provider missing from idsEmision. For
            // example, provider 5 with idsEmision {1, 3} yields code 99.
            if (!idProveedor.HasValue || !idsEmision.Contains(idProveedor.Value))
            {
                tracerEmision = vEnc.NomDocumento + " " + vEnc.Codigo;
            }

            if (!string.IsNullOrEmpty(tracerEmision))
            {
                var respDoc1 = new RespuestaDocumentos();
                respDoc1.Validado = false;
                respDoc1.Codigo = 99;
                respDoc1.TraceDoc = "El documento " + tracerEmision + " no se encuentra dentro de los documentos electrónicos.";
                return respDoc1;
            }

            var rutaDoc = vEnc.RutaArchivo;
            // A stored file path marks the document as already issued, unless SES_IdEmisionDoc is
            // 3, which lets it pass.
            if (!string.IsNullOrEmpty(rutaDoc) && vEnc.SES_IdEmisionDoc != 3)
            {
                var respDoc = new RespuestaDocumentos();
                respDoc.Validado = false;
                respDoc.Codigo = 102;
                respDoc.TraceDoc = "El documento " + rutaDoc + " ya fue emitido.";
                return respDoc;
            }

            // Reached only when both checks pass; TraceDoc and Url are set to empty strings.
            var respDoc2 = new RespuestaDocumentos();
            respDoc2.Validado = true;
            respDoc2.Codigo = 0;
            respDoc2.TraceDoc = string.Empty;
            respDoc2.Url = string.Empty;
            return respDoc2;
        }

    }
}
