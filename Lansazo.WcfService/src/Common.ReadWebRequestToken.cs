/*
 * Turns the X-Forwarded-For header of the current WCF web request into a token of the form
 * "id:name", or null when it can't. The header value must start with a positive whole number. That
 * number may be followed by a colon and a percent-escaped name, which is unescaped, has its inner
 * colons replaced, and is trimmed and cut to Constantes.LONGITUD_MAXIMA_USUARIO characters. Any
 * exception on the way also gives null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private string ReadWebRequestToken()
        {
            string rta = null;
            try
            {
                string headerValue = null;

                System.ServiceModel.Web.WebOperationContext webOperationContext;
                webOperationContext = System.ServiceModel.Web.WebOperationContext.Current;

                // WebOperationContext.Current is null outside a web request, so each level is
                // checked and any missing one leaves headerValue null.
                if (webOperationContext != null)
                {
                    System.ServiceModel.Web.IncomingWebRequestContext incomingWebRequestContext;
                    incomingWebRequestContext = webOperationContext.IncomingRequest;

                    if (incomingWebRequestContext != null)
                    {
                        System.Net.WebHeaderCollection rh;
                        rh = incomingWebRequestContext.Headers;

                        if (rh != null)
                        {
                            headerValue = rh.Get("X-Forwarded-For");
                        }
                    }
                }

                if (string.IsNullOrEmpty(headerValue)) return null;

                int endIndex = headerValue.IndexOf(':');
                int idUsuario;
                // NumberStyles.None accepts bare digits only, with no sign or spaces, so the text
                // is trimmed first; an overflowing number also fails. For "42:Ana%20P" the id is
                // 42.
                if (!int.TryParse((endIndex < 0 ? headerValue : headerValue.Substring(0, endIndex)).Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out idUsuario))
                    return null;

                if (idUsuario <= 0) return null;

                // For "42:Ana%20P" the name is "Ana P". Colons in the name are replaced so that
                // the token keeps a single separator.
                string nombre = endIndex >= 0
                    ? Uri.UnescapeDataString(headerValue.Substring(endIndex + 1)).Replace(":", Constantes.SEPARADOR_REEMPLAZO).Trim()
                    : string.Empty;

                if (nombre.Length > Constantes.LONGITUD_MAXIMA_USUARIO)
                    nombre = nombre.Substring(0, Constantes.LONGITUD_MAXIMA_USUARIO);

                // With no name, as in "42", the token is "42:" followed by
                // Constantes.USUARIO_SIN_NOMBRE.
                rta = string.Concat(idUsuario.ToString(CultureInfo.InvariantCulture), ":", nombre.Length == 0 ? Constantes.USUARIO_SIN_NOMBRE : nombre);
            }
            catch
            {
                rta = null;
            }

            return rta;
        }
    }
}
