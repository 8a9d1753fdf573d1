// Stand-in shared by the e-invoicing providers' client stand-ins of this folder (outside code: the providers' client
// libraries are not here). A call sends its arguments, as JSON under their own parameter names, to the provider
// stand-in (stubs/ProveedorFacturacionElectronica) at the address it is given (a sending type's UrlAPI) or, where the
// client is given none, at the setting FacturacionElectronica_UrlProveedor; the token goes as bearer. Compiled into
// Lansazo.WcfService.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lansazo.FacturacionElectronica.Proveedores
{
    internal static class ProveedorHttp
    {
        public static string UrlDeAjustes => ConfigurationManager.AppSettings["FacturacionElectronica_UrlProveedor"];

        // POST {url}/{ruta}: the status and the JSON answer (an empty object when the answer is no JSON).
        public static (int Estado, JObject Cuerpo) Enviar(string url, string ruta, string token, object argumentos)
        {
            if (string.IsNullOrEmpty(url)) throw new InvalidOperationException("No hay dirección del proveedor de facturación electrónica");
            var pedido = (HttpWebRequest)WebRequest.Create(url.TrimEnd('/') + "/" + ruta);
            pedido.Method = "POST";
            pedido.ContentType = "application/json; charset=utf-8";
            if (!string.IsNullOrEmpty(token)) pedido.Headers["Authorization"] = "Bearer " + token;
            byte[] datos = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(argumentos));
            using (var cuerpo = pedido.GetRequestStream()) cuerpo.Write(datos, 0, datos.Length);
            HttpWebResponse respuesta;
            try { respuesta = (HttpWebResponse)pedido.GetResponse(); }
            catch (WebException ex) when (ex.Response is HttpWebResponse r) { respuesta = r; }
            using (respuesta)
            using (var lector = new StreamReader(respuesta.GetResponseStream(), Encoding.UTF8))
            {
                string texto = lector.ReadToEnd();
                JObject json;
                try { json = JObject.Parse(texto); } catch (JsonException) { json = new JObject(); }
                return ((int)respuesta.StatusCode, json);
            }
        }
    }
}
