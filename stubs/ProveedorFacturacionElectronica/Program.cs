// Stand-in for the e-invoicing provider's web service: answers the plan queries the service sends (GET /api/planes with
// the company's bearer token, GET /InfoPlanes with the provider user as bearer) from the accounts file it is given.
// Usage: ProveedorFacturacionElectronica.exe <accounts.json> [http://127.0.0.1:8771/]
using System;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace ProveedorFacturacionElectronica
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var cuentas = new Cuentas(args[0]);
            var listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 1 ? args[1] : "http://127.0.0.1:8771/");
            listener.Start();
            Console.WriteLine("Listening on " + string.Join(" ", listener.Prefixes));
            while (true)
            {
                var contexto = listener.GetContext();
                try { Atender(cuentas, contexto); }
                catch (Exception ex) { Responder(contexto.Response, 500, new { success = false, message = ex.Message }); }
            }
        }

        public static void Atender(Cuentas cuentas, HttpListenerContext contexto)
        {
            string ruta = contexto.Request.Url.AbsolutePath.TrimEnd('/');
            string autorizacion = contexto.Request.Headers["Authorization"] ?? "";
            string portador = autorizacion.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? autorizacion.Substring(7).Trim() : null;

            if (contexto.Request.HttpMethod != "GET" || !(ruta.EndsWith("/api/planes") || ruta.EndsWith("/InfoPlanes")))
            {
                Responder(contexto.Response, 404, new { success = false, message = "Recurso no encontrado" });
                return;
            }
            Cuenta cuenta = ruta.EndsWith("/InfoPlanes") ? cuentas.PorUsuario(portador) : cuentas.PorToken(portador);
            if (cuenta == null)
            {
                Responder(contexto.Response, 401, new { success = false, message = "No Autentificado" });
                return;
            }
            Responder(contexto.Response, 200, Cuentas.InfoPlanes(cuenta, DateTime.Today));
        }

        private static void Responder(HttpListenerResponse respuesta, int estado, object cuerpo)
        {
            byte[] datos = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(cuerpo));
            respuesta.StatusCode = estado;
            respuesta.ContentType = "application/json; charset=utf-8";
            respuesta.ContentLength64 = datos.Length;
            respuesta.OutputStream.Write(datos, 0, datos.Length);
            respuesta.Close();
        }
    }
}
