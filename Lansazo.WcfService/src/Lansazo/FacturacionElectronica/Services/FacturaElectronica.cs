using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using Lansazo.FacturacionElectronica.Proveedores;
using Lansazo.WcfService;

namespace Lansazo.FacturacionElectronica.Services
{
    /// <summary>
    /// What a batch send answers (Common.SendDocElectronico(_V2).cs read it): 0 and the provider state the documents
    /// are in, or the first failed document's error code and text.
    /// </summary>
    public class RespuestaEnvioLote
    {
        public int ErrorCodigo { get; set; }
        public string ErrorDescripcion { get; set; }
        public int idProveedorEstado { get; set; }
    }

    /// <summary>
    /// The sender of the electronic documents (Common.SendDocElectronico*.cs, FEElectronica and Common's per-document
    /// senders): reads a document through the model, hands it to the provider client of its sending type
    /// (FacturacionElectronica_TipoEnvio.UrlAPI, with the company's token of the document's kind) and keeps the answer
    /// on the header: its CUFE, the date of the answer, the provider and version it went with, and the provider state.
    /// </summary>
    public class FacturaElectronica
    {
        /// <summary>
        /// Common.SendDocElectronico(_V2).cs: sends each header of the list as an invoice of version idVersion and
        /// records each answer on its header. A document that fails is logged; the first failure is what it answers.
        /// </summary>
        public RespuestaEnvioLote EnviarPorLoteDocumentoElctronico(List<int> idsEncab, int idVersion)
        {
            var respuesta = new RespuestaEnvioLote();
            foreach (int idEncab in idsEncab)
            {
                try
                {
                    var envio = EnviarDocumento(idEncab, idVersion, null, "invoice", null);
                    if (envio.Exito)
                    {
                        Registrar(idEncab, envio);
                        respuesta.idProveedorEstado = envio.EstadoProveedor?.IdEstado ?? 0;
                    }
                    else if (respuesta.ErrorCodigo == 0)
                    {
                        respuesta.ErrorCodigo = envio.Codigo;
                        respuesta.ErrorDescripcion = envio.Mensaje;
                        respuesta.idProveedorEstado = envio.EstadoProveedor?.IdEstado ?? 0;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("EnviarPorLoteDocumentoElctronico " + idEncab + ": " + ex.GetBaseException().Message + " StackTrace: " + ex.StackTrace);
                    if (respuesta.ErrorCodigo == 0)
                    {
                        respuesta.ErrorCodigo = -1;
                        respuesta.ErrorDescripcion = ex.GetBaseException().Message;
                    }
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Common.SendDocElectronico_V3.cs: sends the header as an invoice of the version its document names
        /// (DocFeVersion), records the answer on the header and answers it with the provider, version and state.
        /// </summary>
        public async Task<RespuestaDocElectronicoUI> EnviarDocumentoElectronicoV3(int idEncab)
        {
            return await Task.Run(() =>
            {
                var respuesta = new RespuestaDocElectronicoUI { idEncab = idEncab };
                try
                {
                    var envio = EnviarDocumento(idEncab, null, null, "invoice", null);
                    respuesta.FeIdProveedor = envio.IdProveedor;
                    respuesta.FeIdVersion = envio.Version;
                    respuesta.MensajeRespuesta = envio.Mensaje;
                    if (envio.EstadoProveedor != null)
                    {
                        respuesta.EstIdEstado = envio.EstadoProveedor.IdEstado;
                        respuesta.EstAparienciaEnvio = envio.EstadoProveedor.AparienciaEnvio;
                        respuesta.EstEsModificado = envio.EstadoProveedor.EsModificado;
                    }
                    if (envio.Exito)
                    {
                        Registrar(idEncab, envio);
                        respuesta.CUFE = envio.Cufe;
                        respuesta.FechaAutorizacion = envio.Fecha;
                        respuesta.ProcesaElectronicamente = true;
                        return respuesta;
                    }
                    respuesta.CodeErrorValidation = new ErrorMessage { ErrorCode = envio.Codigo, ErrorDescription = envio.Mensaje };
                    respuesta.Errors.Add(new RespError { Code = envio.Codigo, Description = envio.Mensaje });
                }
                catch (Exception ex)
                {
                    Logger.Error("EnviarDocumentoElectronicoV3 " + idEncab + ": " + ex.GetBaseException().Message + " StackTrace: " + ex.StackTrace);
                    respuesta.CodeErrorValidation = new ErrorMessage { ErrorCode = -1, ErrorDescription = ex.GetBaseException().Message };
                    respuesta.Errors.Add(new RespError { Code = -1, Description = ex.GetBaseException().Message });
                }
                return respuesta;
            });
        }

        /// <summary>
        /// Common.SendDocElectronico_V2.cs (UpdateDocElectronico(null, null, 1, idEncab, true) after a send): puts the
        /// header in the provider state and marks it sent (EsFeSincronizada), in the context and header given, or, where
        /// they are null, in its own context on the header of that id.
        /// </summary>
        public static void UpdateDocElectronico(MainEntities contexto, Encabezados encabezado, int? idProveedorEstado, int idEncab, bool procesaElectronicamente)
        {
            var db = contexto ?? new MainEntities();
            try
            {
                var enc = encabezado ?? db.Encabezados.First(e => e.IdEncab == idEncab);
                enc.FeIdEstadoProveedor = idProveedorEstado;
                enc.EsFeSincronizada = procesaElectronicamente;
                db.SaveChanges();
            }
            finally
            {
                if (contexto == null) db.Dispose();
            }
        }

        // The header's own record of a document the provider took: its CUFE, the date of the answer, the provider and
        // version it went with, then its state through UpdateDocElectronico.
        internal static void Registrar(int idEncab, ResultadoEnvio envio)
        {
            using (var db = new MainEntities())
            {
                var enc = db.Encabezados.First(e => e.IdEncab == idEncab);
                enc.FeCUFE = envio.Cufe;
                enc.FeFechaAutorizacion = envio.Fecha;
                enc.FeIdProveedor = envio.IdProveedor;
                enc.FeIdVersion = envio.Version;
                UpdateDocElectronico(db, enc, envio.EstadoProveedor?.IdEstado, idEncab, true);
            }
        }

        // A document of the view VEncabezadoFactElectronica sent as its kind ("invoice", or "ds" for a support document,
        // with the company's token of that kind: FeTokenDian, SeTokenDian), with the version and provider given or, where
        // null, those of the document; extra are what the caller adds (crossed documents, attachment, decimal format).
        internal static ResultadoEnvio EnviarDocumento(int idEncab, int? idVersion, int? idProveedor, string tipo, IDictionary<string, object> extra)
        {
            VEncabezadoFactElectronica doc;
            using (var vistas = new MainEntitiesViews())
                doc = vistas.VEncabezadoFactElectronica.FirstOrDefault(v => v.IdEncab == idEncab);
            if (doc == null)
                return new ResultadoEnvio { Codigo = 404, Mensaje = "No existe el documento " + idEncab };

            var argumentos = new Dictionary<string, object>
            {
                ["tipo"] = tipo,
                ["prefijo"] = doc.Prefijo,
                ["numero"] = doc.NumDocumento,
                ["fecha"] = doc.FechaEmision?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                ["emisor"] = doc.EmprNumIdentificacion,
                ["receptor"] = doc.CliNumIdentificacion,
                ["total"] = doc.TotDoc,
                ["emails"] = string.IsNullOrEmpty(doc.CliEmail) ? new string[0] : new[] { doc.CliEmail }
            };
            if (extra != null)
                foreach (var dato in extra) argumentos[dato.Key] = dato.Value;
            string token = tipo == "ds" ? doc.SeTokenDian : doc.FeTokenDian;
            return Enviar(idProveedor ?? doc.FeIdProveedor, doc.EsEnvioProduccionFe, (short)(idVersion ?? doc.DocFeVersion), token, argumentos);
        }

        // A document handed to the provider client of its sending type: the send type of the version (its IdTipoResol, as
        // Common.EstadosEnvio selects them; any, where no version is given) of the provider in the company's environment;
        // the answer's state is looked up by name among the provider's states.
        internal static ResultadoEnvio Enviar(int? idProveedor, bool produccion, short? version, string token, Dictionary<string, object> argumentos)
        {
            var common = new Common();
            var resultado = new ResultadoEnvio { IdProveedor = idProveedor ?? 0, Version = version ?? 0 };
            argumentos["version"] = version;
            var tipoEnvio = common.EstadosEnvio(version == null, version ?? 0)
                .FirstOrDefault(t => t.IdProveedor == idProveedor && t.EsEnvioProd == produccion);
            if (tipoEnvio == null)
            {
                resultado.Codigo = -1;
                resultado.Mensaje = "No hay tipo de envío del proveedor " + idProveedor + " para la versión " + version;
                return resultado;
            }

            var (estado, cuerpo) = ProveedorHttp.Enviar(tipoEnvio.UrlAPI, "documentos/enviar", token, argumentos);
            resultado.Codigo = estado;
            resultado.Exito = estado == 200 && (bool?)cuerpo["success"] == true;
            resultado.Mensaje = (string)cuerpo["message"];
            resultado.Cufe = resultado.Exito ? (string)cuerpo["cufe"] : null;
            resultado.Estado = (string)cuerpo["estado"];
            DateTime fecha;
            if (DateTime.TryParseExact((string)cuerpo["fecha"], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                resultado.Fecha = fecha;
            if (!string.IsNullOrEmpty(resultado.Estado))
                resultado.EstadoProveedor = common.ProveedoresEstados(false, 0, resultado.IdProveedor)
                    .FirstOrDefault(x => (x.Estado ?? "").ToUpper() == resultado.Estado.ToUpper());
            return resultado;
        }

        // What an invoice carries besides its header's data (FEElectronica and Common.SendDocFacturaElectronicaByBloque):
        // the decimal format, the crossed documents and the attachment (its extension and its bytes in Base64).
        internal static Dictionary<string, object> DatosFactura(string decimalFormat, List<CrucesFE> cruces, KeyValuePair<string, byte[]> adjunto)
        {
            return new Dictionary<string, object>
            {
                ["formatoDecimal"] = decimalFormat,
                ["cruces"] = cruces,
                ["adjunto"] = adjunto.Value == null ? null : new { extension = adjunto.Key, documento = Convert.ToBase64String(adjunto.Value) }
            };
        }

        // A crossed document of the older form (Resolucion, Documento, Fecha, Cufe) as the list of CrucesFE the newer
        // senders take; null stays null.
        internal static List<CrucesFE> Cruces(Tuple<string, string, DateTime, string> cruce)
        {
            return cruce == null ? null : new List<CrucesFE> { new CrucesFE { Resolucion = cruce.Item1, Documento = cruce.Item2, Fecha = cruce.Item3, Cufe = cruce.Item4 } };
        }

        // The reply of Common's per-document senders and FEElectronica: the header, the CUFE (null when the provider did
        // not take the document), the provider's state and message, the date of the answer and the error, if any.
        internal static RespuestaFactElectronicaUI RespuestaFactura(int idEncab, ResultadoEnvio envio)
        {
            var respuesta = new RespuestaFactElectronicaUI
            {
                IdEncab = idEncab,
                CUFE = envio.Cufe,
                CodEstadoProveedor = envio.Estado,
                MensajeRespuesta = envio.Mensaje,
                mensaje = envio.Mensaje,
                FechaAutorizacion = envio.Fecha,
                EstadoProveedor = envio.EstadoProveedor,
                idProveedorEstado = envio.EstadoProveedor?.IdEstado ?? 0,
                ProcesaElectronicamente = envio.Exito
            };
            if (!envio.Exito)
            {
                respuesta.CodeErrorValidation = new ErrorMessage { ErrorCode = envio.Codigo, ErrorDescription = envio.Mensaje };
                respuesta.Errors.Add(new RespError { Code = envio.Codigo, Description = envio.Mensaje });
            }
            return respuesta;
        }
    }

    // What the provider answered for one document.
    internal class ResultadoEnvio
    {
        public int Codigo { get; set; }
        public bool Exito { get; set; }
        public string Mensaje { get; set; }
        public string Cufe { get; set; }
        public string Estado { get; set; }
        public DateTime Fecha { get; set; }
        public FacturacionElectronica_Proveedores_Estados EstadoProveedor { get; set; }
        public int IdProveedor { get; set; }
        public short Version { get; set; }
    }
}
