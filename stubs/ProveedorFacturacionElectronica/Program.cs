// Stand-in for the e-invoicing provider's web service: answers the plan queries the service sends (GET /api/planes with
// the company's bearer token, GET /InfoPlanes with the provider user as bearer), the resend of a document's e-mail
// (POST /reenvio/email with the company's token and {prefix, number, email_cc_list}) and the certificate's expiry
// (POST /certificado/caducidad with the company's token) from the accounts file it is given. The last two answer in
// plain text where the service reads plain text ("No Autentificado", "Proceso Incorrecto", the expiry date).
// The providers' client stand-ins (stubs/ClientesFacturacionElectronica) send their arguments as JSON under their own
// names, the token as bearer or as "token": POST /token/validar (a token check, {identificacion}), POST
// /documentos/enviar (a document, {tipo, prefijo, numero, ...}: recorded and answered with its CUFE and state) and POST
// /documentos/consultar ({cufe} or {prefijo, numero}: the document the account holds).
// Usage: ProveedorFacturacionElectronica.exe <accounts.json> [http://127.0.0.1:8771/]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    // A request that the listener has already answered itself (411 for a POST without a length) has no
                    // response left to write to.
                    try { Responder(contexto.Response, 500, new { success = false, message = ex.Message }); }
                    catch (ObjectDisposedException) { }
                }
            }
        }

        public static void Atender(Cuentas cuentas, HttpListenerContext contexto)
        {
            string ruta = contexto.Request.Url.AbsolutePath.TrimEnd('/');
            string autorizacion = contexto.Request.Headers["Authorization"] ?? "";
            string portador = autorizacion.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? autorizacion.Substring(7).Trim() : null;

            if (contexto.Request.HttpMethod == "POST" && (ruta.EndsWith("/token/validar") || ruta.EndsWith("/documentos/enviar") || ruta.EndsWith("/documentos/consultar")))
            {
                string json;
                using (var lector = new StreamReader(contexto.Request.InputStream, Encoding.UTF8)) json = lector.ReadToEnd();
                var argumentos = (string.IsNullOrWhiteSpace(json) ? null : new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json)) ?? new Dictionary<string, object>();
                Func<string, string> argumento = nombre => argumentos.ContainsKey(nombre) ? Convert.ToString(argumentos[nombre], System.Globalization.CultureInfo.InvariantCulture) : null;
                string token = portador ?? argumento("token");
                if (ruta.EndsWith("/token/validar"))
                {
                    Cuenta valida = cuentas.ValidarToken(token, argumento("identificacion"));
                    if (valida == null)
                        Responder(contexto.Response, 401, new { valido = false, mensaje = "Token no válido" });
                    else
                        Responder(contexto.Response, 200, new { valido = true, mensaje = "", identificacion = valida.identificacion });
                    return;
                }
                Cuenta cuentaDoc = cuentas.PorToken(token);
                if (cuentaDoc == null)
                {
                    Responder(contexto.Response, 401, new { success = false, message = "No Autentificado" });
                    return;
                }
                Documento documento;
                lock (cuentas)
                {
                    if (ruta.EndsWith("/documentos/enviar"))
                    {
                        // A RADIAN event sent with no number of its own is numbered by the provider: the account's next.
                        if (argumento("tipo") == "radian" && string.IsNullOrEmpty(argumento("numero"))) argumentos["numero"] = (cuentaDoc.emitidos_radian + 1).ToString();
                        if (string.IsNullOrEmpty(argumento("numero")))
                        {
                            Responder(contexto.Response, 400, new { success = false, message = "Falta el número del documento" });
                            return;
                        }
                        documento = Cuentas.Emitir(cuentaDoc, argumento("tipo"), argumento("prefijo"), argumento("numero"), argumentos, DateTime.Now);
                    }
                    else
                        documento = Cuentas.Consultar(cuentaDoc, argumento("cufe"), argumento("prefijo"), argumento("numero"));
                }
                if (documento == null)
                    Responder(contexto.Response, 404, new { success = false, message = "Documento no encontrado" });
                else
                    Responder(contexto.Response, documento.estado == "RECHAZADO" ? 409 : 200, new
                    {
                        success = documento.estado != "RECHAZADO",
                        message = documento.estado == "RECHAZADO" ? "Documento ya emitido" : "OK",
                        documento.tipo, documento.prefijo, documento.numero, documento.cufe, documento.estado, documento.fecha
                    });
                return;
            }
            if (contexto.Request.HttpMethod == "POST" && (ruta.EndsWith("/reenvio/email") || ruta.EndsWith("/certificado/caducidad")))
            {
                Cuenta titular = cuentas.PorToken(portador);
                if (titular == null)
                {
                    ResponderTexto(contexto.Response, 401, "No Autentificado");
                    return;
                }
                if (ruta.EndsWith("/certificado/caducidad"))
                {
                    string caducidad = Cuentas.Caducidad(titular);
                    ResponderTexto(contexto.Response, caducidad == null ? 404 : 200, caducidad ?? "Sin certificado");
                    return;
                }
                string cuerpo;
                using (var lector = new StreamReader(contexto.Request.InputStream, Encoding.UTF8)) cuerpo = lector.ReadToEnd();
                var pedido = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(cuerpo);
                if (pedido == null || !pedido.ContainsKey("number"))
                {
                    Responder(contexto.Response, 400, new { success = false, message = "Falta el número del documento" });
                    return;
                }
                var copias = ((pedido.ContainsKey("email_cc_list") ? pedido["email_cc_list"] as System.Collections.IEnumerable : null) ?? new object[0])
                    .OfType<Dictionary<string, object>>().Select(c => Convert.ToString(c.ContainsKey("email") ? c["email"] : null));
                var reenvio = Cuentas.Reenviar(titular, Convert.ToString(pedido.ContainsKey("prefix") ? pedido["prefix"] : null), Convert.ToString(pedido["number"]), copias);
                if (reenvio == null)
                    ResponderTexto(contexto.Response, 404, "Proceso Incorrecto");
                else
                    Responder(contexto.Response, 200, reenvio);
                return;
            }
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
            Escribir(respuesta, estado, "application/json; charset=utf-8", new JavaScriptSerializer().Serialize(cuerpo));
        }

        private static void ResponderTexto(HttpListenerResponse respuesta, int estado, string texto)
        {
            Escribir(respuesta, estado, "text/plain; charset=utf-8", texto);
        }

        private static void Escribir(HttpListenerResponse respuesta, int estado, string tipo, string texto)
        {
            byte[] datos = Encoding.UTF8.GetBytes(texto);
            respuesta.StatusCode = estado;
            respuesta.ContentType = tipo;
            respuesta.ContentLength64 = datos.Length;
            respuesta.OutputStream.Write(datos, 0, datos.Length);
            respuesta.Close();
        }
    }
}
