/*
 * Builds warning text about electronic-document resolutions (invoice, credit note, payroll, debit
 * note) for a set of companies. GetInfoPlanesDocsElectronicos calls each company's plans API with
 * the token and send type for the requested document type, and gets back one plan record per
 * company. GetMsgElectronicBillingPlans checks each record against two parameters: 278 is a number
 * of days before the resolution date, and 279 is a percentage of the final consecutive number. It
 * joins any warnings into one string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using Lansazo.Utilidades;
using System.Web.Configuration;
using Lansazo.DataAccess;
using System.Net.Mail;
using System.Net;
using System.Diagnostics;
using System.ServiceProcess;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using Encoding = System.Text.Encoding;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;
using System.Globalization;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns an empty string when nothing triggers a warning or when tipoDoc is not 1 to 4.
        /// All four cases run the same two checks and differ only in the label inside the message.
        /// </summary>
        public string GetMsgElectronicBillingPlans(int[] idsEmp, int tipoDoc)
        {
            List<string> msgList = new List<string>();

            IEnumerable<InfoPlanesDocsElectronicos> infos = GetInfoPlanesDocsElectronicos(idsEmp, tipoDoc);

            // valorMsgV is the warning window in days. Its default of 0 can never satisfy daysLeft
            // <= 0 and daysLeft > 0 together, so the expiry warning is off by default. A
            // non-numeric parameter value makes Convert.ToInt32 throw.
            int valorMsgV = Convert.ToInt32(ParametrosFindOrDefault(278, "0"));
            // Parameter 279 is read as an integer, then held as a double so the percentage
            // division below is not integer division. With its default of 0, as with 278, no
            // remaining-number warning fires.
            double valorMsg = Convert.ToInt32(ParametrosFindOrDefault(279, "0"));

            switch (tipoDoc)
            {
                case 1: // Factura
                    foreach (var docInfo in infos)
                    {
                        DateTime resDate;
                        // DatoAuxiliar1 must match yyyy-MM-dd exactly. A null or differently
                        // formatted value makes TryParseExact return false, so only the expiry
                        // check is skipped and the consecutive check below still runs.
                        if (DateTime.TryParseExact(docInfo.DatoAuxiliar1, "yyyy-MM-dd", CultureInfo.InstalledUICulture, DateTimeStyles.None, out resDate))
                        {
                            // Both sides are taken at midnight, so the difference is a whole
                            // number of days. For example, a resolution date ten days ahead gives
                            // daysLeft = 10, which warns when valorMsgV is 15.
                            DateTime now = DateTime.Now.Date;

                            TimeSpan diffDate;
                            int daysLeft;

                            DateTime resolutionDate = resDate.Date;
                            diffDate = resolutionDate - now;
                            daysLeft = diffDate.Days;

                            // Only strictly future dates inside the window warn. On the expiry day
                            // daysLeft is 0, and past dates give negative values, so neither
                            // produces a message.
                            if (daysLeft <= valorMsgV && daysLeft > 0)
                            {
                                msgList.Add(docInfo.IdResolucion + ": la resolución de facturación expira en " + daysLeft + " dias");
                            }
                        }

                        // valorMsg is a percentage of the final consecutive. With
                        // NumConsecutivoFinal = 1000 and valorMsg = 90, limite = 900, so a warning
                        // appears once NumConsecutivoActual reaches 900.
                        double limite = Math.Round(docInfo.NumConsecutivoFinal * valorMsg / 100);
                        // Without the valorMsg > 0 guard, a percentage of 0 would make limite 0,
                        // and every record with a non-negative current consecutive would warn.
                        if (valorMsg > 0 && docInfo.NumConsecutivoActual >= limite)
                        {
                            msgList.Add(docInfo.IdResolucion + ": la resolución tiene solo " + docInfo.NumConsecutivoFinal + " números consecutivos disponibles de facturación");
                        }
                    }
                    break;
                // Same checks as the invoice case, with the credit-note label.
                case 2: // Credito
                    foreach (var docInfo in infos)
                    {
                        DateTime resDate;
                        if (DateTime.TryParseExact(docInfo.DatoAuxiliar1, "yyyy-MM-dd", CultureInfo.InstalledUICulture, DateTimeStyles.None, out resDate))
                        {
                            DateTime now = DateTime.Now.Date;

                            TimeSpan diffDate;
                            int daysLeft;

                            DateTime resolutionDate = resDate.Date;
                            diffDate = resolutionDate - now;
                            daysLeft = diffDate.Days;

                            if (daysLeft <= valorMsgV && daysLeft > 0)
                            {
                                msgList.Add(docInfo.IdResolucion + ": la resolución de N/C expira en " + daysLeft + " dias");
                            }
                        }

                        double limite = Math.Round(docInfo.NumConsecutivoFinal * valorMsg / 100);
                        if (valorMsg > 0 && docInfo.NumConsecutivoActual >= limite)
                        {
                            msgList.Add(docInfo.IdResolucion + ": la resolución tiene solo " + docInfo.NumConsecutivoFinal + " números consecutivos disponibles de N/C");
                        }
                    }
                    break;
                // Same checks as the invoice case, with the payroll label.
                case 3: // Nomina
                    foreach (var docInfo in infos)
                    {
                        DateTime resDate;
                        if (DateTime.TryParseExact(docInfo.DatoAuxiliar1, "yyyy-MM-dd", CultureInfo.InstalledUICulture, DateTimeStyles.None, out resDate))
                        {
                            DateTime now = DateTime.Now.Date;

                            TimeSpan diffDate;
                            int daysLeft;

                            DateTime resolutionDate = resDate.Date;
                            diffDate = resolutionDate - now;
                            daysLeft = diffDate.Days;

                            if (daysLeft <= valorMsgV && daysLeft > 0)
                            {
                                msgList.Add(docInfo.IdResolucion + ": la resolución de NÓMINA expira en " + daysLeft + " dias");
                            }
                        }

                        double limite = Math.Round(docInfo.NumConsecutivoFinal * valorMsg / 100);
                        if (valorMsg > 0 && docInfo.NumConsecutivoActual >= limite)
                        {
                            msgList.Add(docInfo.IdResolucion + ": la resolución tiene solo " + docInfo.NumConsecutivoFinal + " números consecutivos disponibles de NÓMINA");
                        }
                    }
                    break;
                case 4: // ND
                    // The loop variable has a different name here, but the handling matches the
                    // other cases.
                    foreach (var docInfoC in infos)
                    {
                        DateTime resDate;
                        if (DateTime.TryParseExact(docInfoC.DatoAuxiliar1, "yyyy-MM-dd", CultureInfo.InstalledUICulture, DateTimeStyles.None, out resDate))
                        {
                            DateTime now = DateTime.Now.Date;

                            TimeSpan diffDate;
                            int daysLeft;

                            DateTime resolutionDate = resDate.Date;
                            diffDate = resolutionDate - now;
                            daysLeft = diffDate.Days;

                            if (daysLeft <= valorMsgV && daysLeft > 0)
                            {
                                msgList.Add(docInfoC.IdResolucion + ": la resolución de N/D expira en " + daysLeft + " dias");
                            }
                        }

                        double limite = Math.Round(docInfoC.NumConsecutivoFinal * valorMsg / 100);
                        if (valorMsg > 0 && docInfoC.NumConsecutivoActual >= limite)
                        {
                            msgList.Add(docInfoC.IdResolucion + ": la resolución tiene solo " + docInfoC.NumConsecutivoFinal + " números consecutivos disponibles de N/D");
                        }
                    }
                    break;
            }

            // The separator "\n-" sits only between entries, so two messages A and B come out as
            // "A\n-B", with no dash before the first.
            return msgList.Count > 0 ? string.Join("\n-", msgList.ToArray()) : string.Empty;
        }


        /// <summary>
        /// Returns one deserialized plan record per company, in the order EmpresasGet yields them.
        /// If any company's lookup, request or deserialization throws, the records collected so far
        /// are returned and the remaining companies are skipped.
        /// </summary>
        public List<InfoPlanesDocsElectronicos> GetInfoPlanesDocsElectronicos(int[] idsEmp, int tipoDoc)
        {
            HttpClient client = null;
            string token = null;
            string tipoEnvio = null;
            string respuesta = null;
            InfoPlanesDocsElectronicos info = null;
            List<InfoPlanesDocsElectronicos> infos = new List<InfoPlanesDocsElectronicos>();

            IEnumerable<Empresas> empresas = EmpresasGet(idsEmp);

            try
            {
                foreach (Empresas empresa in empresas)
                {
                    // These are reset for each company so that a tipoDoc outside 1 to 4 sends an
                    // empty token and send type. Otherwise the previous company's values would
                    // carry over.
                    tipoEnvio = string.Empty;
                    token = string.Empty;
                    // A fresh client per company keeps the Authorization and Accept headers set
                    // below from building up on one shared instance.
                    client = new HttpClient();

                    switch (tipoDoc)
                    {
                        case 1: // Factura
                            token = empresa.TokenFactura;
                            tipoEnvio = Convert.ToString(empresa.IdTipoEnvioFactura);
                            break;
                        case 2: // Credito
                            token = empresa.TokenNotaCredito;
                            tipoEnvio = Convert.ToString(empresa.IdTipoEnvioNotaCredito);
                            break;
                        case 3: // Nomina
                            token = empresa.TokenNomina;
                            tipoEnvio = Convert.ToString(empresa.IdTipoEnvioNomina);
                            break;
                        case 4: // ND
                            token = empresa.TokenNotaDebito;
                            tipoEnvio = Convert.ToString(empresa.IdTipoEnvioNotaDebito);
                            break;
                    }

                    // The API base URL comes from the first send-type row matching tipoEnvio. If
                    // there is no match, FirstOrDefault gives null, reading UrlApi throws, and the
                    // catch below ends the loop.
                    string url = FacturacionElectronica_TipoEnvioFind(false, tipoEnvio).FirstOrDefault().UrlApi + "/api/planes";

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // Blocks on both the request and the body read. The body is passed to the
                    // deserializer without the HTTP status code being looked at.
                    respuesta = client.GetAsync(url).Result.Content.ReadAsStringAsync().Result;
                    // JavaScriptSerializer fills InfoPlanesDocsElectronicos from JSON properties
                    // whose names match its properties, and the result is appended whatever it
                    // contains.
                    info = new JavaScriptSerializer().Deserialize<InfoPlanesDocsElectronicos>(respuesta);
                    infos.Add(info);
                }
            }
            catch (Exception ex)
            {
                // Logs the innermost exception's message together with the outer exception's stack
                // trace.
                Log.Error("Error: " + ex.GetBaseException().Message + " - StackTrace: " + ex.StackTrace);
                // Returns the partial list instead of rethrowing, so GetMsgElectronicBillingPlans
                // builds warnings only from the companies fetched before the failure.
                return infos;
            }

            return infos;
        }
    }
}
