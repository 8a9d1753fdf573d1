/*
 * Gathers everything needed to transmit one electronic support document for a header id and a
 * version, validates the version and the provider, and sends the document. Line items come first
 * from one data context, and all other data comes from a second, read-only views context. An
 * OperationTypeFilter carries the header id, the document type, the client and supplier ids, the
 * type ids and the account-group ids, and these keys drive most of the view queries. The collected
 * values are copied into a GetSupportDocumentV1, whose Enviar result becomes the response. Any
 * exception is logged and turned into a response message instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.FacturacionElectronica;
using Lansazo.General;


namespace Lansazo.WcfService
{

    public partial class Common
    {
		
        public RespuestaFactElectronicaUI SendDocSoporteElectronico(int idEncab, int idVersion)
        {
            VEncabezadoFactElectronica encabezado = null;
            int idEmpresa;
            string consLiquidador;
            List<VEncabezadosCont> relaCreditoOContable;
            List<VResponsabFiscalFactElectronica> responsabilidades;
            List<VResponsabFiscalFactElectronica> responsabilidadesOtroPais;
            List<VTributosFactElectronica> tributos;
            List<VTributosFactElectronica> retenciones;
            List<VIdAbonaCruces> cruces;
            string nombre = string.Empty, nombrequitartactharin = string.Empty;
            List<FacturacionElectronica_Proveedores_Estados> detalleEventos;
            int diasProyectados;
            RespuestaFactElectronicaUI enc;
            String consecutivo;
            // The header id is wrapped here so that the filter and every query below key on the
            // same HeaderId.
            HeaderKey adicionalesDoc = new HeaderKey();
            adicionalesDoc.HeaderId = idEncab;
            var NuevaRespuesta = new RespuestaFactElectronicaUI();
            List<GetMovimientosFactElec_Result> movimientos;
            Dictionary<string, string> passwordBTW = new Dictionary<string, string>();


            try
            {
                // ToList runs inside the using block, so the line items are fully loaded before
                // this context is disposed.
                using (var entities = new MainEntities())
                {
                    // Only lines where both Cantidad and ValorUnitario are present and greater
                    // than zero are kept. For example, a line with Cantidad 2 and ValorUnitario 0
                    // is dropped, and so is a line with a null quantity.
                    movimientos = entities.GetMovimientosFactElec(adicionalesDoc.HeaderId)
                        .Where(w => w.Cantidad.HasValue && w.Cantidad > 0 && w.ValorUnitario.HasValue &&
                                    w.ValorUnitario > 0).ToList();
                }
                using (var entitiesViews = new MainEntitiesViews())
                {
                    OperationTypeFilter filtro = new OperationTypeFilter();
                    filtro.Header = adicionalesDoc;

                    // This command runs on the views context before any of its queries are made.
                    entitiesViews.Database.ExecuteSqlCommand(ResourceStrings.GetString(22963));

                    // The header row must exist for this id, because the lines that follow read
                    // its fields directly.
                    encabezado = entitiesViews.VEncabezadoFactElectronica.AsNoTracking()
                        .Where(w => w.IdEncab == filtro.Header.HeaderId).FirstOrDefault();

                    filtro.DocumentType2 = encabezado.IdTipoDocumento;

                    idEmpresa = encabezado.IdEmpresa;

                    // The supplier id is taken from IdClienteOtroPais and the client id from
                    // IdCliente. Responsibilities and taxes are fetched once per id below, and the
                    // supplier-side lists go to the provider and withholding fields.
                    filtro.SupplierId = encabezado.IdClienteOtroPais;
                    filtro.ClientId = encabezado.IdCliente;
                    filtro.TypeIds = new int[] { Lookup.GetInt(11), Lookup.GetInt(12) };

                    consLiquidador = GetConfigValue(ResourceStrings.GetString(265), "");
                    // The configured value is split on the characters of a resource string, and
                    // empty pieces are dropped. An empty setting gives an empty list, so Any is
                    // always false in the account-group query below and relaCreditoOContable comes
                    // back empty.
                    filtro.ValueIds = consLiquidador
                        .Split(ResourceStrings.GetString(21807).ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                        .Select(DelegateCache.Instance.GetTextLength).ToList();

                    passwordBTW = GetPasswordProveedorApiBTW(idEmpresa);

                    relaCreditoOContable = entitiesViews.VEncabezadosCont.AsNoTracking()
                        .Where(w => w.IdEncab == filtro.Header.HeaderId &&
                                    filtro.ValueIds.Any(x => x == w.IdGrupoCuenta)).ToList();

                    responsabilidades = entitiesViews.VResponsabFiscalFactElectronica.AsNoTracking()
                        .Where(w => w.IdCliente == filtro.ClientId).ToList();
                    responsabilidadesOtroPais = entitiesViews.VResponsabFiscalFactElectronica.AsNoTracking()
                        .Where(w => w.IdCliente == filtro.SupplierId).ToList();

                    tributos = entitiesViews.VTributosFactElectronica.AsNoTracking()
                        .Where(w => w.IdCliente == filtro.ClientId && filtro.TypeIds.Contains(w.IdTipo)).ToList();
                    // Both tax lists are limited to the two type ids set above. Only the first
                    // element of each list is passed on later.
                    retenciones = entitiesViews.VTributosFactElectronica.AsNoTracking()
                        .Where(w => w.IdCliente == filtro.SupplierId && filtro.TypeIds.Contains(w.IdTipo)).ToList();

                    cruces = entitiesViews.VIdAbonaCruces.AsNoTracking()
                        .Where(w => w.IdEncab == filtro.Header.HeaderId).ToList();

                    // A default value is used unless the Nit contains no letters, in which case
                    // the verification digit is computed from it. For example, an all-digit Nit is
                    // computed, while a Nit with any letter keeps the default.
                    nombre = ResourceStrings.GetString(20645);
                    if (!encabezado.Nit.Where(char.IsLetter).Any())
                    {
                        nombre = CalcularDigitoVerificacion(encabezado.Nit);
                    }

                    List<Clientes_TiposIdent> tiposIdent = GetClientesTiposIdent(false, encabezado.IdTipoIdentificacion);
                    // If no identification type is found, FirstOrDefault on the projected int
                    // leaves this at 0.
                    int tipoIdentificacion = tiposIdent.Select(DelegateCache.Instance.GetIdentTypeNumber).FirstOrDefault();

                    // The city, country and currency codes stay null when the header field is
                    // null, so the document receives null for them rather than a lookup result.
                    int? idCiudad = null;
                    if (encabezado.IdCiudad != null)
                    {
                        IEnumerable<Ciudades> ciudades = GetCiudades(new int[] { Convert.ToInt32(encabezado.IdCiudad) });
                        idCiudad = ciudades.Select(DelegateCache.Instance.GetCityCode).FirstOrDefault();
                    }

                    int? idPais = null;
                    if (encabezado.CodigoPais != null)
                    {
                        IEnumerable<Paises> paises = GetPaises(false, "", encabezado.CodigoPais, "", "", "", "");
                        idPais = paises.Select(DelegateCache.Instance.GetCountryCode).FirstOrDefault();
                    }

                    // The match test is a method of the filter, so it uses the document type,
                    // client and supplier already set on it above.
                    int? idTipoOperacion = GetFacturacionElectronicaTipoOperacion(false, "", Convert.ToString(encabezado.IdTipoOperacion), "", true)
                        .Where(filtro.IsOperationTypeMatch)
                        .Select(DelegateCache.Instance.GetOperationTypeNumber)
                        .FirstOrDefault();

                    int? idMoneda = null;
                    if (encabezado.CodigoMoneda != null)
                    {
                        IEnumerable<Monedas> monedas = GetMonedas(false, "", "", encabezado.CodigoMoneda);
                        idMoneda = monedas.Select(DelegateCache.Instance.GetCurrencyCode).FirstOrDefault();
                    }

                    // The first send type configured for idVersion supplies the provider id and
                    // the base service URL.
                    FacturacionElectronica_TipoEnvio tipoEnvio =
                        GetFacturacionElectronicaTipoEnvio(false, idVersion).FirstOrDefault();

                    int idProveedorTC = (int)tipoEnvio.IdProveedorTC;
                    // The endpoint is the configured base URL with a fixed resource suffix
                    // appended.
                    string urlServicio = string.Concat(tipoEnvio.UrlServicio, ResourceStrings.GetString(35601));

                    // The company's certificate owner is passed to Enviar together with the URL.
                    nombrequitartactharin = GetEmpresas(new int[] { idEmpresa }).FirstOrDefault().PropietarioCertificado;

                    detalleEventos = GetFacturacionElectronicaProveedoresEstados(false, 0, idProveedorTC).ToList();

                    diasProyectados = GetDiasProyectados(filtro.Header.HeaderId);

                    // These two checks run only after all the data above has been gathered. Each
                    // rejection sets ErrorCode to -1 and puts the same message in both
                    // ErrorMessage.Message and Mensaje.
                    if (idVersion == 0)
                    {
                        string mensajeVersion = ResourceStrings.GetString(35631);
                        NuevaRespuesta.ErrorMessage = new ErrorMessage();
                        NuevaRespuesta.ErrorMessage.ErrorCode = -1;
                        NuevaRespuesta.ErrorMessage.Message = mensajeVersion;
                        NuevaRespuesta.Mensaje = mensajeVersion;
                        enc = NuevaRespuesta;

                        return enc;
                    }

                    // Only one provider id is accepted, and any other provider returns the error
                    // response here.
                    if (idProveedorTC != Lookup.GetInt(4))
                    {
                        string mensajeProveedor = ResourceStrings.GetString(35559);
                        NuevaRespuesta.ErrorMessage = new ErrorMessage();
                        NuevaRespuesta.ErrorMessage.ErrorCode = -1;
                        NuevaRespuesta.ErrorMessage.Message = mensajeProveedor;
                        NuevaRespuesta.Mensaje = mensajeProveedor;
                        enc = NuevaRespuesta;

                        return enc;
                    }

                    // Only this one document type is built and sent. For any other type, the
                    // response returned is the one constructed at the start, with nothing set on
                    // it.
                    if (filtro.DocumentType2 == Lookup.GetInt(116))
                    {
                        GetSupportDocumentV1 documentoSoporte = new GetSupportDocumentV1();
                        documentoSoporte.Encabezado = encabezado;
                        documentoSoporte.ResponsabilidadesProveedor = responsabilidadesOtroPais;
                        documentoSoporte.Responsabilidades = responsabilidades;
                        documentoSoporte.Tributo = tributos.FirstOrDefault();
                        documentoSoporte.Retencion = retenciones.FirstOrDefault();
                        documentoSoporte.Movimientos = movimientos;
                        documentoSoporte.DocumentosRelacionados = relaCreditoOContable;
                        documentoSoporte.DiasProyectados = diasProyectados;
                        documentoSoporte.DetalleEventos = detalleEventos;
                        documentoSoporte.Cruces = cruces;
                        documentoSoporte.IdsGrupoCuenta = filtro.ValueIds;
                        documentoSoporte.Credenciales = passwordBTW;
                        // The consecutive number is fetched only at this point, when the document
                        // is actually going to be sent.
                        documentoSoporte.Consecutivo = GetConsecutivoDocumento(encabezado.IdTipoDocumento, filtro.Header.HeaderId);
                        documentoSoporte.IdCiudad = idCiudad;
                        documentoSoporte.IdPais = idPais;
                        documentoSoporte.IdTipoOperacion = idTipoOperacion;
                        documentoSoporte.TipoIdentificacion = tipoIdentificacion;
                        documentoSoporte.DigitoVerificacion = nombre;
                        documentoSoporte.IdMoneda = idMoneda;

                        // The Enviar result replaces the response object entirely.
                        NuevaRespuesta = documentoSoporte.Enviar(urlServicio, nombrequitartactharin);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry joins the innermost exception message and the stack trace, each
                // placed after its own resource prefix.
                Event.Log(ResourceStrings.GetString(23269) + ex.GetBaseException().Message + ResourceStrings.GetString(23274) + ex.StackTrace);
                // The caller receives the stack trace after a resource prefix in Mensaje, and the
                // result field is cleared to null.
                consecutivo = string.Concat(ResourceStrings.GetString(35476), ex.StackTrace);
                NuevaRespuesta.Mensaje = consecutivo;
                NuevaRespuesta.resultadoRespuestaDian = null;
                return NuevaRespuesta;
            }

            return NuevaRespuesta;
        }
    }
}
