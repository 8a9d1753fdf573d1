using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    // The e-invoicing wrappers whose back ends ask the providers through their clients' stand-ins
    // (stubs/ClientesFacturacionElectronica): the support-document sends, the RADIAN sends and queries, GetXmlByCUFE,
    // ConsultDocFactElectronicaLansazoOne and ValidateTokenFactElectronica.
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Enviar documento a facturación electronica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        public async Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocSoporteElectronico_V2(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar documento a facturación electrónica de soporte
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        public async Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico_V2(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocSoporteElectronico_V2(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Realiza un proceso de firma, zip y cargue del documento a la ruta definida en RESOLUCION_DIAN por la empresa.
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a firmar.</param>
        /// <param name="idVersion">Identificador de la versión para el formato de anexo técnico.</param>
        public RespuestaFactElectronicaUI SendDocRadian(int idEncab, int idVersion)
        {
            try
            {
                return _dataBaseContext.SendDocRadian(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Realiza un proceso de firma, zip y fisico, ademas de pedir un estado previo al envio.
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a firmar.</param>
        public RespuestaRadianUI SendDocRadian2(int idEncab)
        {
            try
            {
                return _dataBaseContext.SendDocRadian2(idEncab);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Realiza un proceso de firma, zip y fisico.
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a firmar.</param>
        public RespuestaRadianUI SendDocRadian3(int idEncab)
        {
            try
            {
                return _dataBaseContext.SendDocRadian3(idEncab);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Consultar el zip por CUFE
        /// </summary>
        public RespuestaRadianXML GetXmlByCUFE(int idEmp, string cufe)
        {
            try
            {
                return _dataBaseContext.GetXmlByCUFE(idEmp, cufe);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Consultar la respuesta en la radian del documento electrónico
        /// </summary>
        public RespuestaDocSoporteUI ConsultarDocumentoRadian(int idEncab, int idVersion)
        {
            try
            {
                return _dataBaseContext.ConsultarDocumentoRadian(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Consultar la respuesta en la radian del documento electrónico
        /// </summary>
        public RespuestaRadianUI ConsultarDocumentoRadian2(int idEncab)
        {
            try
            {
                return _dataBaseContext.ConsultarDocumentoRadian2(idEncab);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        public string ValidateTokenFactElectronica(int idCliente, string token, bool esEnvioProduccion)
        {
            try
            {
                var dbcon = GetDB(Portable.Licensing.SecurityCode);

                return new Common().ValidateTokenFactElectronica(idCliente, token, esEnvioProduccion);
            }
            catch (Exception ex)
            {
                Logger.LogError(NombreAplicacion() + "." + GetMethodName() + ":" + SerializarError(ex));
                return null;
            }
        }
    }
}
