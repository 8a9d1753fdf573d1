/*
 * Sends and queries electronic documents and RADIAN events for a document header, and fetches a
 * document's XML by CUFE. The RADIAN methods share one path: LoadRadianDocument builds a
 * GetRadianDocumentV1 from the header, its company, the send type and provider rows and the
 * header's events. SendDocRadian2 and ConsultarDocumentoRadian2 then validate it, and the send and
 * query methods call the provider only when the send type is 4. They copy the provider's numbers
 * and status back onto the header and persist it through markAsModified. Exceptions are logged and
 * turned into messages on the returned response instead of being rethrown.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using Lansazo.DataAccess;

    public partial class Common
    {
        /// <summary>
        /// Runs the synchronous Services call on the thread pool, so the caller gets an awaitable
        /// task and any exception is turned into a failed response inside the task rather than
        /// faulting it.
        /// </summary>
        public async Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico_V2(int idEncab, int idVersion)
        {
            return await Task.Run(() =>
            {
                try
                {
                    var service = new Services();
                    return service.SendDocSoporteElectronico_V2(idEncab, idVersion);
                }
                catch (Exception ex)
                {
                    Log.Error("EXCEPTION ERROR:" + ex.GetType().ToString() + " - Message: " + ex.Message + " - STACKTRACE: " + ex.StackTrace);
                    // Callers get a generic retry message with Sucess false; exception details go
                    // only to the log.
                    return new RespuestaDocElectronicoUI()
                    {
                        Mensaje = "Opss! algo salió mal, inténtalo en unos minutos",
                        Sucess = false,
                        Response = ""
                    };
                }
            });
        }
        /// <summary>
        /// Delegates to the one-argument overload and keeps only its error list and alert in the
        /// returned shape.
        /// </summary>
        public RespuestaFactElectronicaUI SendDocRadian(int idEncab, int idVersion)
		{
            var objOutput = new RespuestaFactElectronicaUI();
            var tx = this.SendDocRadian(idEncab);
            objOutput.Errores = tx.ErrorMessageFE;
            objOutput.Alerta = tx.Alerta;
            return objOutput;
        }

		/// <summary>
		/// Loads the header as an invoice and stops with the validation errors if there are any. If
		/// the send type is not 4, the empty response is returned unchanged.
		/// </summary>
		public RespuestaRadianUI SendDocRadian2(int idEncab)
		{
			var result = new RespuestaRadianUI();
			try
			{
				var reception = LoadRadianDocument(idEncab, GetRadianDocumentV1.DocumentType.Invoice);
				var errors_ = validaRespuestaRadian(reception, GetRadianDocumentV1.DocumentType.Invoice);
				if (errors_.Count > 0)
				{
					result.AddError(errors_);
					return result;
				}

				if ((int)reception.TipoEnvio.TipoEnvio == 4)
				{
					result = reception.EnviarDocumentoRadian();
					Radian_Encabezados encRadian = reception.RadianEncabezado;
					Empresas empresa = reception.Empresa;
					ModificacionUI output = null;
					// On success the configuration id moves from IdRadianConfiguracion to
					// IdRadianConfiguracionEnvio, and the provider's prefix and number are
					// recorded.
					if (result.ErrorMessageFE.Count == 0)
					{
						int? idConfiguracion = encRadian.IdRadianConfiguracion;
						encRadian.IdTipTercero = empresa.IdTipTercero;
						encRadian.IdRadianConfiguracion = null;
						encRadian.IdRadianConfiguracionEnvio = idConfiguracion;
						encRadian.PrefijoDocRadian = result.NumeroPrefijo;
						encRadian.NroDocRadian = result.NumeroDocumento;
					}
					// The provider's message is stored whether or not the send failed, so failed
					// sends keep their reason on the header.
					encRadian.errorMessage = result.Mensaje;
					MarkObjectTracker.MarkAsModified(encRadian);
					output = CommonFacturacionElectronica.markAsModified(this, encRadian);
					if (output == null || !output.HasValue)
					{
						// A save that gave no result or no saved id leads here; a null result has
						// no message to keep, so nothing is read from it.
						if (!string.IsNullOrEmpty(output?.Value))
						{
							CommonFacturacionElectronica.SaveFacturaCriticalInDB(output.Value);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Fatal("Error FE enviando a Radian " + ex.GetBaseException().Message + " - StackTrace: " + ex.StackTrace);

				// The stack trace, not the message, goes into Mensaje, and documentos is cleared
				// so no partial document list is returned.
				var msg = "No se puede procesar el comprobante, error " + ex.StackTrace;
				result.Mensaje = msg;
				result.documentos = null;
			}
			return result;
		}

		/// <summary>
		/// Sends an event instead of a document, without the validation step. It does not record
		/// NroDocRadian or the provider message, and it reports exceptions as an error entry rather
		/// than in Mensaje.
		/// </summary>
		public RespuestaRadianUI SendDocRadian3(int idEncab)
		{
			var result = new RespuestaRadianUI();
			try
			{
				var reception = LoadRadianDocument(idEncab, GetRadianDocumentV1.DocumentType.Invoice);
				if ((int)reception.TipoEnvio.TipoEnvio == 4)
				{
					result = reception.EnviarEventoRadian();
					Radian_Encabezados encRadian = reception.RadianEncabezado;
					Empresas empresa = reception.Empresa;
					if (result.ErrorMessageFE.Count == 0)
					{
						int? idConfiguracion = encRadian.IdRadianConfiguracion;
						encRadian.IdTipTercero = empresa.IdTipTercero;
						encRadian.IdRadianConfiguracion = null;
						encRadian.IdRadianConfiguracionEnvio = idConfiguracion;
						encRadian.PrefijoDocRadian = result.NumeroPrefijo;
					}
					MarkObjectTracker.MarkAsModified(encRadian);
					ModificacionUI output = CommonFacturacionElectronica.markAsModified(this, encRadian);
					if (output == null || !output.HasValue)
					{
						if (!string.IsNullOrEmpty(output?.Value))
						{
							CommonFacturacionElectronica.SaveFacturaCriticalInDB(output.Value);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Fatal("Error FE enviando a Radian " + ex.GetBaseException().Message + " - StackTrace: " + ex.StackTrace);

				var msg = "No se puede procesar el comprobante, error " + ex.StackTrace;
				// Code -1 marks errors raised here as opposed to errors reported by the provider.
				result.AddError(new ErrorMessage { Codigo = -1, Mensaje = msg });
				result.documentos = null;
			}
			return result;
		}

		/// <summary>
		/// Builds the provider configuration for the company's tax party type and asks for the
		/// RADIAN XML of the given CUFE.
		/// </summary>
		public RespuestaRadianXML GetXmlByCUFE(int idEmp, string cufe)
		{
			RespuestaRadianXML result = new RespuestaRadianXML();
			try
			{
				GetRadianDocumentV1 resourceConfig = new GetRadianDocumentV1();
				Empresas empresa = this.DB.Empresas.Where(q => q.IdEmpresa == idEmp).FirstOrDefault();
				short? idTipTercero = empresa.IdTipTercero;


				// Uses the first send type row with AplicarCargarDataFE set for the company's
				// party type; the provider and TipoEnvio below are looked up from that same query.
				List<FacturacionElectronica_Proveedores_Estados> estadosProvedor = this.DB.FacturacionElectronica_TipoEnvio.Include("FacturacionElectronica_Proveedores_Estados").Where(q => q.AplicarCargarDataFE == true && q.IdTipTercero == idTipTercero).FirstOrDefault().FacturacionElectronica_Proveedores_Estados.ToList();

				int tipoEnvio = (int)this.DB.FacturacionElectronica_TipoEnvio.Where(q => q.AplicarCargarDataFE == true && q.IdTipTercero == idTipTercero).FirstOrDefault().TipoEnvio;

				// Picks the provider state whose TipoEnvio equals the row's own send type; its
				// IdProv selects the provider.
				FacturacionElectronica_Proveedores_Estados proveedor = this.DB.FacturacionElectronica_TipoEnvio.Include("FacturacionElectronica_Proveedores_Estados").Where(q => q.AplicarCargarDataFE == true && q.IdTipTercero == idTipTercero).FirstOrDefault().FacturacionElectronica_Proveedores_Estados
								 .Where(q => q.TipoEnvio == tipoEnvio)
								 .FirstOrDefault();

				resourceConfig.Proveedor = this.DB.FacturacionElectronica_Proveedores.Where(q => q.IdProveedor == proveedor.IdProv).FirstOrDefault();
				resourceConfig.Empresa = empresa;
				resourceConfig.TipoEnvio = this.DB.FacturacionElectronica_TipoEnvio.Where(q => q.AplicarCargarDataFE == true && q.IdTipTercero == idTipTercero)
										 .FirstOrDefault();

				resourceConfig.ListEstados_Proveedor = estadosProvedor;

				result = getRadianDocumentV1GetRadianDocumentsByCUFE(resourceConfig, cufe);
			}
			catch (Exception ex)
			{
				Log.Fatal("Error FE GetRadianDocumentV1GetRadianDocumentsByCUFE " + ex.Message + " - StackTrace: " + ex.StackTrace);

				// On failure the exception message is written where the Base64 XML normally goes.
				result.Contenido.XmlBytesBase64 = ex.Message;
			}
			return result;
		}
		/// <summary>
		/// Calls the one-argument overload and copies its errors, alert, status and expected type
		/// into the support-document response.
		/// </summary>
		public RespuestaDocSoporteUI ConsultarDocumentoRadian(int idEncab, int idVersion)
		{
			RespuestaRadianUI rta = this.ConsultarDocumentoRadian(idEncab);
			RespuestaDocSoporteUI output = new RespuestaDocSoporteUI();
			output.Errores = rta.ErrorMessageFE;
			output.Alerta = rta.Alerta;
			output.DocStatus = rta.DocStatus;
			output.DocTypeExpected = rta.DocTypeExpected;
			return output;
		}
		/// <summary>
		/// Starts from ConnectionFE.getInitData() and fills it in. The header, company and events
		/// come from a local context that is disposed before return, so callers save header changes
		/// through MarkObjectTracker and markAsModified. Exceptions are logged and the partly
		/// filled object is returned.
		/// </summary>
		private GetRadianDocumentV1 LoadRadianDocument(int idEncab, GetRadianDocumentV1.DocumentType doctype)
		{
			GetRadianDocumentV1 objGetRadianDocumentV1 = ConnectionFE.getInitData();
			try
			{
				using (MainEntities DB = new MainEntities())
				{
					var radian = DB.Radian_Encabezados.FirstOrDefault(q => q.IdEncab == idEncab);
					// A header with no IdDocumentoFE is returned as the initial object, without
					// the header or company attached.
					if (radian.IdDocumentoFE == null)
						return objGetRadianDocumentV1;
					var empresa = DB.Empresas.FirstOrDefault(q => q.IdEmpresa == (short)radian.IdEmp);
					short? idTipTercero = empresa.IdTipTercero;
					// Send type, state and provider rows are read through the instance context,
					// not the local one.
					List<FacturacionElectronica_Proveedores_Estados> estadosProvedor = this.DB.FacturacionElectronica_TipoEnvio.Where(q => q.AplicarCargarDataFE == true && q.IdTipTercero == idTipTercero).FirstOrDefault().FacturacionElectronica_Proveedores_Estados.ToList();
					int tipoEnvioI = (int)this.DB.FacturacionElectronica_TipoEnvio.Where(q => q.AplicarCargarDataFE == true && q.IdTipTercero == idTipTercero).FirstOrDefault().TipoEnvio; // Fac normal
					FacturacionElectronica_Proveedores_Estados proveedor = this.DB.FacturacionElectronica_TipoEnvio.Where(q => q.AplicarCargarDataFE == true && q.IdTipTercero == idTipTercero).FirstOrDefault().FacturacionElectronica_Proveedores_Estados
						.Where(q => q.TipoEnvio == tipoEnvioI)
						.FirstOrDefault();

					objGetRadianDocumentV1.RadianEncabezado = radian;
					objGetRadianDocumentV1.Empresa = empresa;
					// Unlike the lookups above, this one also matches the environment: a null
					// AmbienteProduccion fits any company, otherwise it must equal
					// ActiveProduction. For example, true against a company with false skips that
					// row, so TipoEnvio can come from a different row than the provider.
					objGetRadianDocumentV1.TipoEnvio = this.DB.FacturacionElectronica_TipoEnvio.Where(q => q.AplicarCargarDataFE == true && q.IdTipTercero == idTipTercero && (q.AmbienteProduccion == null ? true : (q.AmbienteProduccion == objGetRadianDocumentV1.Empresa.ActiveProduction))).FirstOrDefault();
					objGetRadianDocumentV1.ListEstados_Proveedor = estadosProvedor;
					objGetRadianDocumentV1.Proveedor = this.DB.FacturacionElectronica_Proveedores.Where(q => q.IdProveedor == proveedor.IdProv).FirstOrDefault();
					// Events link to the header by text, so idEncab 57 matches IdEncabFactElectExt
					// "57".
					objGetRadianDocumentV1.RadianDocuments = DB.Radian_Eventos.Where(w => w.IdEncabFactElectExt == idEncab.ToString()).ToList();
					Log.Error($"Obtener factura Radian completa {idEncab}------------------> ");
				}
			}
			catch (Exception ex)
			{
				Log.Fatal("Error FE-GetDocument2 => " + ex.Message + " - StackTrace: " + ex.StackTrace);
			}

			return objGetRadianDocumentV1;
		}

		/// <summary>
		/// Queries the document as an AttachedDocument after validation, and only for send type 4.
		/// It records the returned number and status on the header.
		/// </summary>
		public RespuestaRadianUI ConsultarDocumentoRadian2(int idEncab)
		{
			var output = new RespuestaRadianUI();
			try
			{
				var reception = LoadRadianDocument(idEncab, GetRadianDocumentV1.DocumentType.AttachedDocument);
				var errors_ = validaRespuestaRadian(reception, GetRadianDocumentV1.DocumentType.AttachedDocument);
				if (errors_.Count > 0)
				{
					output.AddError(errors_);
					return output;
				}

				if ((int)reception.TipoEnvio.TipoEnvio == 4)
				{
					output = reception.ConsultarDocumentoRadian();
					Radian_Encabezados encRadian = reception.RadianEncabezado;
					Empresas empresa = reception.Empresa;
					ModificacionUI result = null;
					// Both configuration ids are cleared first, so a failed query leaves neither
					// set.
					encRadian.IdRadianConfiguracionEnvio = null;
					encRadian.IdRadianConfiguracion = null;
					if (output.ErrorMessageFE.Count == 0)
					{
						encRadian.IdTipTercero = Convert.ToInt16(empresa.IdTipTercero);
						// With no alert the header gets configuration 1; with an alert, the alert
						// is converted to an int and stored as the send configuration, e.g. an
						// alert of 3 stores 3.
						if (output.Alerta == null)
							encRadian.IdRadianConfiguracion = 1;
						if (output.Alerta != null)
							encRadian.IdRadianConfiguracionEnvio = Convert.ToInt32(output.Alerta);
					}
					// Number and status are written even when errors came back, so DocStatus also
					// records failed queries.
					encRadian.NroDocRadian = output.NumeroDocumento;
					encRadian.errorMessage = output.DocStatus;
					MarkObjectTracker.MarkAsModified(encRadian);
					result = CommonFacturacionElectronica.markAsModified(this, encRadian);
					if (result == null || !result.HasValue)
					{
						if (!string.IsNullOrEmpty(result?.Value))
						{
							CommonFacturacionElectronica.SaveFacturaCriticalInDB(result.Value);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.Fatal("Error FE-getDoc => " + ex.GetBaseException().Message + " - StackTrace: " + ex.StackTrace);
				var msg = "No se puede procesar el comprobante, error " + ex.StackTrace;
				output.Mensaje = msg;
			}
			return output;
		}
	}
}
