/*
 * Looks up the client's identification by id and passes it, with the token and the production
 * flag, to GetAuthorizationTokenV1.ValidarToken, returning that call's text. A client without
 * identification gets a fixed message instead and no call is made. Any exception is logged and
 * turned into an empty string, so the caller receives no exception.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceProcess;
using System.Web.Security;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using Newtonsoft.Json;
using System.Net.Mail;
using System.Collections;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string ValidateTokenFactElectronica(int idCliente, string token, bool esEnvioProduccion)
        {
            string res;

            int idcliente = idCliente;

            try
            {
                using (MainEntities ctx = new MainEntities())
                {
                    string identificacionCliente = string.Empty;

                    // FirstOrDefault yields null when no client has that id, and the next check
                    // treats that like a blank identification.
                    identificacionCliente = ctx.Clientes.Where(c => c.IdCliente == idcliente).Select(c => c.Identificacion).FirstOrDefault();

                    if (string.IsNullOrEmpty(identificacionCliente))
                    {
                        res = "El cliente no tiene identificación";
                    }
                    else
                    {
                        // Adds a handler to the process-wide ServicePointManager that accepts a
                        // server certificate only when there are no SSL policy errors; it is set
                        // before ValidarToken runs.
                        ServicePointManager.ServerCertificateValidationCallback += (se, cert, chain, sslerror) => { return sslerror == SslPolicyErrors.None; };

                        GetAuthorizationTokenV1 v1 = new GetAuthorizationTokenV1();

                        res = v1.ValidarToken(identificacionCliente, token, esEnvioProduccion);
                    }
                }
            }
            catch (Exception ex)
            {
                // The method name is appended to the component name so the log entry shows where
                // the error arose.
                Helper.LogError(Mensajes.ComponentNameCommon + "ValidateTokenFactElectronica", ex.Message, ex.StackTrace);
                return "";
            }
            return res;
        }
    }
}
