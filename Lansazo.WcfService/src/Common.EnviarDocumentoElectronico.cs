/*
 * Sends one stored document header to its electronic-invoicing provider and returns the provider's
 * answer, enriched with status details. EnviarDocumentoElectronico loads the header and its
 * company, picks the provider and send type from one of two company configurations, and checks
 * both. It saves the header if anything changed, calls one of two send methods and writes the
 * returned CUFE and provider state back to the header. It then resolves that state into a status
 * name and description. ProcesarRespuestaFactElectronica maps an already consulted result into the
 * same response type.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns null when ConsultarFactElectronica finds nothing. Otherwise it copies the fields
        /// and turns the provider state into a status code through ObtenerCodigoEstado for the
        /// given company.
        /// </summary>
        public async Task<RespuestaDocElectronicoUI> ProcesarRespuestaFactElectronica(int encabezadoId, int empresaId)
        {
            var respFact = await ConsultarFactElectronica(encabezadoId, empresaId);
            if (respFact == null)
            {
                return null;
            }

            return new RespuestaDocElectronicoUI
            {
                Respuesta = respFact.Respuesta,
                Cufe = respFact.Cufe,
                CodigoEstado = ObtenerCodigoEstado(respFact.EstadoProveedor, empresaId),
                Folio = respFact.Folio,
                Xml = respFact.Xml,
                UrlPdf = respFact.UrlPdf
            };
        }

        public async Task<RespuestaDocElectronicoUI> EnviarDocumentoElectronico(int encabezadoId)
        {
            // Codigo -1 is the failure code that every early exit through falla carries.
            RespuestaDocElectronicoUI ofResp = new RespuestaDocElectronicoUI
            {
                Respuesta = new ErrorMessage { Codigo = -1 }
            };
            // falla writes the message into the shared ofResp and returns it, so every validation
            // failure returns this same object.
            Func<string, RespuestaDocElectronicoUI> falla = mensaje =>
            {
                ofResp.Respuesta.Mensaje = mensaje;
                return ofResp;
            };

            try
            {
                // Encabezados_Get takes an array of ids, and only the first match is used.
                var vEncabezado = Encabezados_Get(new[] { encabezadoId }).FirstOrDefault();
                if (vEncabezado == null)
                {
                    return falla(string.Format(ResourceStrings.Get(44399), encabezadoId));
                }

                var empresa = Empresas_Get(new[] { vEncabezado.IdEmpresa }).FirstOrDefault();
                if (empresa == null)
                {
                    return falla(string.Format(ResourceStrings.Get(44330), vEncabezado.IdEmpresa));
                }

                // The alternate configuration applies to lookup 116 documents, and to lookup 8
                // documents whose affected document is lookup 116. It selects the company's NE
                // provider, send type and module label instead of the FE ones.
                bool configuracionAlterna = vEncabezado.IdDocumento == Lookup.GetInt(116)
                    || (vEncabezado.IdDocumento == Lookup.GetInt(8) && vEncabezado.IdDocumentoAfecta == Lookup.GetInt(116));
                int? idProveedor = configuracionAlterna ? empresa.IdProveedorNE : empresa.IdProveedorFE;
                short? idTipoEnvio = configuracionAlterna ? empresa.IdTipoEnvioNE : empresa.IdTipoEnvioFE;
                string modulo = configuracionAlterna ? ResourceStrings.Get(44282) : ResourceStrings.Get(44260);

                if (!idProveedor.HasValue)
                {
                    return falla(string.Format(ResourceStrings.Get(44183), modulo, ResourceStrings.Get(2773)));
                }

                // A send type of zero or less counts as not configured.
                if (!idTipoEnvio.HasValue || idTipoEnvio.Value <= 0)
                {
                    return falla(string.Format(ResourceStrings.Get(44126), modulo, ResourceStrings.Get(44046)));
                }

                var tipoEnvio = FacturacionElectronica_TipoEnvio_Get(false, Convert.ToInt32(idTipoEnvio.Value)).FirstOrDefault();
                if (tipoEnvio == null)
                {
                    return falla(string.Format(ResourceStrings.Get(44062), idTipoEnvio.Value));
                }

                // The send type must belong to the chosen provider. Otherwise the header would
                // pair a provider with another provider's send type.
                if (tipoEnvio.IdProveedor != idProveedor.Value)
                {
                    return falla(string.Format(ResourceStrings.Get(43993), idTipoEnvio.Value, modulo));
                }

                // The comparison is taken before the assignments below, so the header is saved
                // only when the company configuration actually differs from it.
                bool modificado = vEncabezado.IdProveedorFE != idProveedor.Value
                    || vEncabezado.IdTipoEnvioFE != idTipoEnvio.Value;
                vEncabezado.IdProveedorFE = idProveedor.Value;
                vEncabezado.IdTipoEnvioFE = idTipoEnvio.Value;

                // A lookup 144 header without a resolution takes the resolution from its document
                // definition. This forces a save even when the provider and send type were
                // unchanged.
                if (vEncabezado.IdDocumento == Lookup.GetInt(144) && !vEncabezado.IdResolucion.HasValue)
                {
                    var vDocumento = Documentos_Get(false, new[] { vEncabezado.IdDocumento }).FirstOrDefault();
                    if (vDocumento == null)
                    {
                        return falla(ResourceStrings.Get(43943));
                    }

                    if (!vDocumento.IdResolucion.HasValue)
                    {
                        return falla(ResourceStrings.Get(43856));
                    }

                    vEncabezado.IdResolucion = vDocumento.IdResolucion;
                    modificado = true;
                }

                // The save happens before the send call, which receives only the header id and the
                // send type.
                if (modificado)
                {
                    MarkObjectTracker.MarkAsModified(vEncabezado);
                    var resp = EncabezadosService.Modificar(this, vEncabezado);
                    if (resp.Codigo != 0)
                    {
                        string mensaje = resp?.Mensaje;
                        return falla(string.IsNullOrEmpty(mensaje)
                            ? ResourceStrings.Get(43662)
                            : ResourceStrings.Get(43838) + mensaje);
                    }
                }

                RespuestaDocElectronicoUI respEnvio;
                // Only lookup 116 headers use EnviarDocumentoEspecial. Lookup 8 headers under the
                // alternate configuration still go through EnviarDocumento, with the NE send type.
                if (vEncabezado.IdDocumento == Lookup.GetInt(116))
                {
                    respEnvio = await EnviarDocumentoEspecial(encabezadoId, idTipoEnvio.Value);
                }
                else
                {
                    respEnvio = await EnviarDocumento(encabezadoId, idTipoEnvio.Value);
                }

                // A failed send is returned unchanged, and the header keeps the values saved
                // above.
                if (respEnvio.Respuesta.Codigo != 0)
                {
                    return respEnvio;
                }

                bool actualizar = false;
                // A blank CUFE in the result never overwrites the one already stored.
                if (!string.IsNullOrWhiteSpace(respEnvio.Cufe) && vEncabezado.Cufe != respEnvio.Cufe)
                {
                    vEncabezado.Cufe = respEnvio.Cufe;
                    actualizar = true;
                }

                if (vEncabezado.IdEstadoProveedor != respEnvio.IdEstadoProveedor)
                {
                    vEncabezado.IdEstadoProveedor = respEnvio.IdEstadoProveedor;
                    actualizar = true;
                }

                // The second save runs only when the CUFE or the provider state changed.
                if (actualizar)
                {
                    MarkObjectTracker.MarkAsModified(vEncabezado);
                    var cam = EncabezadosService.Modificar(this, vEncabezado);
                    if (cam.Codigo != 0)
                    {
                        string mensaje = cam?.Mensaje;
                        return falla(string.IsNullOrEmpty(mensaje)
                            ? ResourceStrings.Get(43539)
                            : ResourceStrings.Get(43601) + mensaje);
                    }
                }

                // The state is matched by provider state and provider id. Convert.ToInt16 throws
                // OverflowException for ids outside the short range, and the catch below handles
                // it.
                var estado = FacturacionElectronica_Proveedores_Estados_Get(false, respEnvio.IdEstadoProveedor, Convert.ToInt16(idProveedor.Value)).FirstOrDefault();
                if (estado == null)
                {
                    return falla(string.Format(ResourceStrings.Get(43476), respEnvio.IdEstadoProveedor, idProveedor.Value));
                }

                // The CUFE is taken from the header, so a stored CUFE is still reported when the
                // send returned a blank one.
                respEnvio.IdProveedor = idProveedor.Value;
                respEnvio.IdTipoEnvio = idTipoEnvio.Value;
                respEnvio.IdResolucion = vEncabezado.IdResolucion;
                respEnvio.Cufe = vEncabezado.Cufe;
                respEnvio.IdEstado = estado.IdEstado;
                respEnvio.DescripcionEstado = estado.Descripcion;
                respEnvio.NombreEstado = estado.Nombre;
                return respEnvio;
            }
            catch (Exception ex)
            {
                // Any exception is logged and turned into a response with the lookup 268 code,
                // instead of being thrown to the caller.
                ProcesarError(ResourceStrings.Get(23269) + ex.GetType().Name + ResourceStrings.Get(23274) + ex.Message);

                ofResp.Respuesta.Codigo = Lookup.GetInt(268);
                ofResp.Respuesta.Mensaje = ResourceStrings.Get(35785) + ex.Message;
                return ofResp;
            }
        }
    }
}
