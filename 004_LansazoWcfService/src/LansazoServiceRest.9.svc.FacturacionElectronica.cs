using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        #region FacturacionElectronica

        /// <summary>
        /// Enviar documento a facturación electronica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        public async Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocSoporteElectronico(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// OBSOLETO: YA NO SE DEBE USAR. Se tiene que utilizar SendDocSoporteElectronico
        /// Enviar documento a facturación electrónica.
        /// </summary>
        /// <param name="idEncab">Identificador del documento en las existencias.</param>
        /// <param name="idVersion">Identificador del formato de la versión del reporte (Incluido en el anexo técnico).</param>
        public RespuestaFactElectronicaUI SendDocSoporteElectronico_V1(int idEncab, int idVersion)
        {
            try
            {
                return _dataBaseContext.SendDocSoporteElectronico_V1(idEncab, idVersion);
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
                return _dataBaseContext.GetZipByCUFE(idEmp, cufe);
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

        #endregion FacturacionElectronica
    }
}
