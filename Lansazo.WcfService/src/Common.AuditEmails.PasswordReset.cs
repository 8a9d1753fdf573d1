/*
 * Records audit rows for sent emails, reads them back by code and interface, and sends a
 * password-reset email through an HTTP API. The two data methods each open and dispose their own
 * MainEntities context. The email method reports the result as an ErrorMessage rather than
 * throwing, with Code 0 for success and 500 for failure.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.Entity.Validation;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public int AuditEmailsSaveChanges(Audit_Emails AuditEmail)
        {
            int Result = 0;

            using (MainEntities Contexto = new MainEntities())
            {
                Contexto.ApplyChanges(AuditEmail);

                // SaveChanges returns the number of rows written, so any positive count yields the
                // entity's IdEmailAudit and zero yields -1.
                if (Contexto.SaveChanges() > 0)
                    Result = AuditEmail.IdEmailAudit;
                else Result = -1;
            }

            return Result;
        }
        public IEnumerable<Audit_Emails> AuditoriaEmailsGet(int IdCodigo, int IdInterface)
        {
            IEnumerable<Audit_Emails> Result;

            using (var db = new MainEntities())
            {
                 // ToList runs the query while the context is still open; a deferred query
                 // enumerated after the using block would hit a disposed context.
                 Result =  db.Audit_Emails.Where(x => x.IdInterface == IdInterface && x.IdCodigo == IdCodigo).ToList();
            }
            return Result;
        }

        public ErrorMessage SendEmailPasswordReset_V2(string to, string toDescription, string password, string customMessage)
        {
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    string postUrl = GlobalData.API_ENDPOINT_EMAIL_UTILITIES + "reset-password";

                    var objeto = new ResetPasswordEmailDto();
                    objeto.APIKey = GlobalData.API_KEY;
                    objeto.To = to;
                    objeto.ToDescription = toDescription;
                    objeto.Password = password;
                    objeto.CustomMessage = customMessage;

                    var jsonString = JsonConvert.SerializeObject(objeto);

                    var content = new StringContent(jsonString, Encoding.UTF8, "application/json");

                    // Blocks on .Result for both the POST and the body read, so the call is
                    // synchronous; a null deserialized body makes response.IsOK throw, which the
                    // catch turns into code 500.
                    ResponseAPI response = JsonConvert.DeserializeObject<ResponseAPI>(client.PostAsync(postUrl, content).Result.Content.ReadAsStringAsync().Result);

                    ErrorMessage message = new ErrorMessage();
                    message.Code = response.IsOK ? 0 : 500;
                    message.Description = response.Message;
                    return message;
                }
                catch (Exception e)
                {
                    // Any failure here, including network, HTTP or JSON errors, is traced and
                    // returned as code 500 instead of being rethrown.
                    System.Diagnostics.Trace.TraceError(e.GetBaseException().Message + Environment.NewLine + e.StackTrace);
                    ErrorMessage message = new ErrorMessage();
                    message.Code = 500;
                    message.Description = "Ha ocurrido un error al momento de realizar la petición" + e.StackTrace;
                    return message;

                }
            }


        }


    }
}
