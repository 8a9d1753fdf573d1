/*
 * Checks each request in the service constructor. It adds a response header and returns early when
 * the method is "REQUEST_METHOD" or the endpoint segment is in Common.EndPointsByPass. Otherwise
 * it requires an Authorization header of five colon-separated parts whose second part matches the
 * CadenaConexion of a licence entry. The licence list is cached process-wide for ten minutes. A
 * failed check throws a 400 WebFaultException, which is reported to SoporteClientes and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Text;
using System.Xml.Linq;
using Lansazo.DataAccess;
using Newtonsoft.Json;
using System.Net.Http;
using System.Dynamic;
using System.Runtime.Caching;
using System.Globalization;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        #region Login

        private LansazoServiceRest()
        {
            try
            {
                // WebOperationContext.Current is null outside a web operation, so constructing the
                // service anywhere else fails at the next line.
                WebOperationContext context = WebOperationContext.Current;
                context.OutgoingResponse.Headers.Add("X-Custom-Header-1", "value-1");
                if (context.IncomingRequest.Method == "REQUEST_METHOD")
                {
                    context.OutgoingResponse.Headers.Add("X-Custom-Header-2", "value-2");
                    context.OutgoingResponse.Headers.Add("X-Custom-Header-3", "value-3");
                    // Sets a 200 status and leaves the constructor, skipping every token check
                    // below.
                    context.OutgoingResponse.StatusCode = HttpStatusCode.OK;
                    return;
                }

                // Verifica que el token esté enviado en el header
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];

                var endPointTrim = requestMessage.Headers.To.ToString().Split('/')[4];
                if (Common.EndPointsByPass.Contains(endPointTrim))
                    return;

                string token = httpRequest.Headers.Get(HttpRequestHeader.Authorization.ToString());
                if (string.IsNullOrWhiteSpace(token))
                {
                    throw new WebFaultException(HttpStatusCode.BadRequest);
                }

                // For a token like "p:b:q:r:s" the split gives five parts, and "b" becomes
                // connectionName. A token with four parts or six parts is rejected.
                var headarUserAgent = token.Split(':');
                if (headarUserAgent.Length != 5)
                {
                    throw new WebFaultException(HttpStatusCode.BadRequest);
                }

                string connectionName = headarUserAgent[1];

                // Almacena en caché los tokens
                ObjectCache memoryCache = MemoryCache.Default;
                string cacheKey = "TOKENS";
                // The first request after expiry reloads the list. Concurrent requests can both
                // miss the cache and both load it, and the last Set wins.
                if (!memoryCache.Contains(cacheKey))
                {
                    List<LicenciasConexiones> fpagosCache = GetEntity().getLicenciasDisponibles(false, true);
                    CacheItemPolicy cacheItemPolicy = new CacheItemPolicy();
                    // The expiration is absolute, not sliding. The list is reloaded ten minutes
                    // after it was stored, however often it is read, so licence changes can take
                    // up to ten minutes to take effect.
                    cacheItemPolicy.AbsoluteExpiration = DateTime.Now.AddMinutes(10);
                    memoryCache.Set(cacheKey, fpagosCache, cacheItemPolicy);
                }

                List<LicenciasConexiones> tokens = (List<LicenciasConexiones>)memoryCache.Get(cacheKey);

                // The match is an exact, case-sensitive string comparison against CadenaConexion.
                bool tokenHeader = tokens.Where(ti => ti.CadenaConexion == connectionName).Count() > 0;
                if (!tokenHeader)
                {
                    throw new WebFaultException(HttpStatusCode.BadRequest);
                }
            }
            catch (WebFaultException ex)
            {
                // Only WebFaultException is reported to SoporteClientes. The bare throw keeps its
                // original stack trace for the caller.
                SoporteClientes.Soporte.ControlExcepciones(ex.ToString());
                throw;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
