using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.FacturacionElectronica.Services;

namespace Lansazo.WcfService
{
    // Members that the e-invoicing senders (Common.SendDocElectronico*.cs, Common.GetFirstProviderStatusCode.cs,
    // Common.SendDocsFactElectronicaByBloque.cs, Common.partial.Envio.cs) and the operations SendDocFactElectronica(_v3),
    // SendDocNominaElectronica and REST SendDocElectronico_V1 call.
    public partial class Common
    {
        /// <summary>
        /// Common.GetFirstProviderStatusCode.cs (EstadosEnvio(false, idVersion): "tipoDocElec selects the send types"):
        /// the sending types of an electronic document's kind, their IdTipoResol (all of them when todos). A failure is
        /// logged, as Common's saves log theirs, and passed on: SendDocElectronico runs it inside its task, whose fault
        /// no wrapper sees.
        /// </summary>
        public IEnumerable<FacturacionElectronica_TipoEnvio> EstadosEnvio(bool todos, int tipoDocElec)
        {
            try
            {
                using (var db = new MainEntities())
                {
                    return db.FacturacionElectronica_TipoEnvio.Where(t => todos || t.IdTipoResol == tipoDocElec).OrderBy(t => t.IdTipoEnvio).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, UnhandledExceptionFilter.TagException(ex), " - Parameters: ", UnhandledExceptionFilter.tagVariableSerialize(ex));
                throw;
            }
        }

        /// <summary>
        /// Common.GetFirstProviderStatusCode.cs (ProveedoresEstados(false, 0, idProveedor), searched by state name):
        /// the states of a provider, or the one state idEstado where it is not 0 (all states when todos).
        /// </summary>
        public IEnumerable<FacturacionElectronica_Proveedores_Estados> ProveedoresEstados(bool todos, int idEstado, int idProveedor)
        {
            using (var db = new MainEntities())
            {
                return db.FacturacionElectronica_Proveedores_Estados
                    .Where(e => todos || (e.IdProveedor == idProveedor && (idEstado == 0 || e.IdEstado == idEstado)))
                    .OrderBy(e => e.IdEstado).ToList();
            }
        }

        /// <summary>
        /// Common.partial.Envio.cs (getTokens(false, 0, idProveedor.ToString()): "the state table ... depends on the
        /// provider"): ProveedoresEstados with the provider as text; an empty one (a null provider) names none, so all
        /// states come, as FacturacionElectronica_TipoEnvioFind reads an empty id.
        /// </summary>
        public IEnumerable<FacturacionElectronica_Proveedores_Estados> getTokens(bool todos, int idEstado, string idProveedor)
            => ProveedoresEstados(todos || string.IsNullOrEmpty(idProveedor), idEstado, string.IsNullOrEmpty(idProveedor) ? 0 : int.Parse(idProveedor));

        /// <summary>
        /// Common.SendDocsFactElectronicaByBloque.cs: the states of the provider of a header (the header's FeIdProveedor
        /// or, before its first send, its company's), among which the provider's answers are looked up.
        /// </summary>
        public IEnumerable<FacturacionElectronica_Proveedores_Estados> GetEstadoProvedores(int idEncab)
        {
            int? idProveedor;
            using (var db = new MainEntities())
            {
                idProveedor = db.Encabezados.Where(e => e.IdEncab == idEncab).Select(e => e.FeIdProveedor ?? e.Empresas.FeIdProveedor).FirstOrDefault();
            }
            return ProveedoresEstados(false, 0, idProveedor ?? 0);
        }

        /// <summary>Common.partial.Envio.cs: the header's save, EncabezadosSaveChanges (HasErrors when it failed).</summary>
        public ModificacionUI_V2 UpdateEncabezado(Encabezados encabezado) => EncabezadosSaveChanges(encabezado);

        /// <summary>Common.SendDocsFactElectronicaByBloque.cs: the header's save, EncabezadosSaveChanges.</summary>
        public ModificacionUI_V2 Encabezado_Modifi(Encabezados encabezado) => EncabezadosSaveChanges(encabezado);

        /// <summary>REST SendDocElectronico_V1 (the SOAP SendDocElectronico's form: RespuestaFactElectronicaUI).</summary>
        public System.Threading.Tasks.Task<RespuestaFactElectronicaUI> SendDocElectronico_V1(int idEncab, int idVersion) => SendDocElectronico(idEncab, idVersion);

        /// <summary>
        /// Common.partial.Envio.cs (SendDocsFactElectronicaByBloque_v3, in the form of SendDocFactElectronica_v3): sends
        /// one invoice of version feVer through the provider idProv (the document's, when null), with its crossed
        /// documents, attachment and decimal format; the header is written by the caller.
        /// </summary>
        public RespuestaFactElectronicaUI SendDocFacturaElectronicaByBloque(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat,
                                                                          KeyValuePair<string, byte[]> datosAdjunto, int concepNote, int? idProv, int feVer)
        {
            var extra = FacturaElectronica.DatosFactura(decimalFormat, datosDocCruce, datosAdjunto);
            extra["conceptoNota"] = datosDocCruce == null ? (int?)null : concepNote;
            return FacturaElectronica.RespuestaFactura(idEncab, FacturaElectronica.EnviarDocumento(idEncab, feVer, idProv, "invoice", extra));
        }

        /// <summary>
        /// Common.partial.Envio.cs (SendDocSoporteElectronicaByBloque(idEncab, version), the form of
        /// SendDocSoporteElectronico(idEncab, idVersion)): sends one support document ("ds", with the company's SeTokenDian);
        /// the header is written by the caller.
        /// </summary>
        public RespuestaFactElectronicaUI SendDocSoporteElectronicaByBloque(int idEncab, int idVersion)
            => FacturaElectronica.RespuestaFactura(idEncab, FacturaElectronica.EnviarDocumento(idEncab, idVersion, null, "ds", null));

        /// <summary>
        /// IZS_FacturacionElectronica.SendDocFactElectronica_v3: one invoice through the batch of Common.partial.Envio.cs,
        /// which sends it and writes its header; null when its header was not found or not saved.
        /// </summary>
        public RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote, int? idProv, int FeVer)
        {
            var cruces = datosDocCruce == null ? null : new Dictionary<int, List<CrucesFE>> { [idEncab] = datosDocCruce };
            return SendDocsFactElectronicaByBloque_v3(new List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> { Tuple.Create(idEncab, datosAdjunto, idProv, FeVer) },
                                                      decimalFormat, cruces, concepNote).Select(r => r.Item1).FirstOrDefault();
        }

        /// <summary>
        /// IZS_FacturacionElectronica.SendDocFactElectronica: SendDocFactElectronica_v3 with the one crossed document as
        /// CrucesFE (Resolucion, Documento, Fecha, Cufe) and the note's concept where Common.Radian.EventosFind reads it, the first
        /// '|'-field of its first item.
        /// </summary>
        public RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int IdVersion = 2)
        {
            var cruces = FacturaElectronica.Cruces(datosDocCruce);
            int concepNote = datosDocCruce == null ? 0 : int.Parse(datosDocCruce.Item1.Split(new char[] { '|' })[0]);
            return SendDocFactElectronica_v3(idEncab, cruces, decimalFormat, datosAdjunto, concepNote, null, IdVersion);
        }

        /// <summary>
        /// IZS_FacturacionElectronica.SendDocNominaElectronica: sends the payroll's details (those of idDetalles, or all
        /// when null) to the provider as payroll documents of type idTipo (1 normal, 102 adjustment), with the company's
        /// NeTokenDian and the payroll's version, and keeps each answer on its detail (NeUUID, NeFechaAutorizacion,
        /// NeMensRespuesta): one reply per detail.
        /// </summary>
        public IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, int[] idDetalles, int idTipo = 1)
        {
            var respuestas = new List<RespuestaNomElectronicaUI>();
            using (var db = new MainEntities())
            {
                var nomina = db.Nomina_NE_Encabezados.First(n => n.IdNomina == idNomina);
                var empresa = db.Empresas.First(e => e.IdEmpresa == nomina.IdEmpresa);
                var consulta = db.Nomina_NE_Detalles.Where(d => d.IdNomina == idNomina);
                if (idDetalles != null) consulta = consulta.Where(d => idDetalles.Contains(d.IdDetalle));

                foreach (var detalle in consulta.OrderBy(d => d.NumDocumento).ToList())
                {
                    var respuesta = new RespuestaNomElectronicaUI { IdNomina = idNomina, IdDetalle = detalle.IdDetalle };
                    try
                    {
                        var envio = FacturaElectronica.Enviar(empresa.FeIdProveedor, empresa.EsEnvioProduccionFe, nomina.NeIdVersion, empresa.NeTokenDian, new Dictionary<string, object>
                        {
                            ["tipo"] = "payroll",
                            ["tipoNomina"] = idTipo,
                            ["prefijo"] = detalle.IdPrefijo,
                            ["numero"] = detalle.NumDocumento,
                            ["empleado"] = detalle.IdCliente,
                            ["fechaPago"] = nomina.FechaPago.ToString("yyyy-MM-dd"),
                            ["devengados"] = detalle.DevTOT_Total,
                            ["deducciones"] = detalle.DedTOT_Total,
                            ["detalleRelacionado"] = detalle.IdDetalleRel
                        });
                        respuesta.CodEstadoProveedor = envio.Estado;
                        respuesta.MensajeRespuesta = envio.Mensaje;
                        respuesta.IdEstado = envio.EstadoProveedor?.IdEstado ?? 0;
                        if (envio.Exito)
                        {
                            respuesta.UUID = detalle.NeUUID = envio.Cufe;
                            respuesta.FechaAutorizacion = envio.Fecha;
                            detalle.NeFechaAutorizacion = envio.Fecha;
                            detalle.NeMensRespuesta = envio.Mensaje;
                            db.SaveChanges();
                        }
                        else
                            respuesta.CodeErrorValidation = new ErrorMessage { ErrorCode = envio.Codigo, ErrorDescription = envio.Mensaje };
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("SendDocNominaElectronica " + idNomina + "/" + detalle.IdDetalle + ": " + ex.GetBaseException().Message + " StackTrace: " + ex.StackTrace);
                        respuesta.CodeErrorValidation = new ErrorMessage { ErrorCode = -1, ErrorDescription = ex.GetBaseException().Message };
                    }
                    respuestas.Add(respuesta);
                }
            }
            return respuestas;
        }
    }
}
