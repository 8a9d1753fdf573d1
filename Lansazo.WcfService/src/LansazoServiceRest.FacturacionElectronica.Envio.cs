using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using Lansazo.General;
// The data class of another version that the batch wrappers (from LansazoServiceRest.NomElectronica.DetallesRadian.cs) call: its senders are Common's.
using FacturacionElectronicaDAO = Lansazo.WcfService.Common;

namespace Lansazo.WcfService
{
    // The e-invoicing senders' REST wrappers: SendDocFactElectronica(_v3), SendDocElectronico(_V1, _V2, _V3),
    // SendDocNominaElectronica, SendDocsFactElectronicaByBloque(_v3), SendDocSoporteElectronicaByBloque.
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// OBSOLETO: YA NO SE DEBE USAR. Se tiene que utilizar: SendDocFactElectronica_v3
        /// Metodo utilizado para realizar y verificar el envió de documentos electrónicos
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a enviar a facturación electrónica.</param>
        /// <param name="datosDocCruce">Datos del documento cruzado.</param>
        /// <param name="decimalFormat">Formato de los campos decimanes utilizados por la interfaz de configuración.</param>
        /// <param name="datosAdjunto">Datos del documento adjunto.</param>
        /// <param name="IdVersion">Versión para la facturación Electrónica</param>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int IdVersion = 2)
        {
            try
            {
                return _dataBaseContext.SendDocFactElectronica(idEncab, datosDocCruce, decimalFormat, datosAdjunto, IdVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Metodo utilizado para realizar y verificar el envió de documentos electrónicos
        /// </summary>
        /// <param name="idEncab">Identificador de existencia del documento a enviar a facturación electrónica.</param>
        /// <param name="datosDocCruce">Datos del documento cruzado.</param>
        /// <param name="decimalFormat">Formato de los campos decimanes utilizados por la interfaz de configuración.</param>
        /// <param name="datosAdjunto">Datos del documento adjunto.</param>
        /// <param name="concepNote">Datos del motivo/concepto de la nota asociado a las tablas MD_Conceptos_Notas.</param>
        /// <param name="idProv">datos de identificador</param>
        /// <param name="FeVer">codigo o id de la version a enviar.</param>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote, string idProv, int FeVer)
        {
            try
            {
                int? id = (!string.IsNullOrEmpty(idProv)) ? Convert.ToInt32(idProv) : new Nullable<int>();
                return _dataBaseContext.SendDocFactElectronica_v3(idEncab, datosDocCruce, decimalFormat, datosAdjunto, concepNote, id, FeVer);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar documento a facturación electronica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        public async Task<RespuestaDocElectronicoUI> SendDocElectronico(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocElectronico_V2(idEncab, idVersion); // Common.SendDocElectronico answers the older RespuestaFactElectronicaUI (REST SendDocElectronico_V1); this form is Common.SendDocElectronico_V2
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar documento a facturación electronica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public async Task<RespuestaFactElectronicaUI> SendDocElectronico_V1(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocElectronico_V1(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar documento a facturación electronica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        /// <param name="idVersion">Id de la versión a utilizar para el reporte (Anexo técnico)</param>
        public async Task<RespuestaDocElectronicoUI> SendDocElectronico_V2(int idEncab, int idVersion)
        {
            try
            {
                return await _dataBaseContext.SendDocElectronico_V2(idEncab, idVersion);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar documento a facturación electrónica
        /// </summary>
        /// <param name="idEncab">Id del documento en las existencias</param>
        public async Task<RespuestaDocElectronicoUI> SendDocElectronico_V3(int idEncab)
        {
            try
            {
                return await _dataBaseContext.SendDocElectronico_V3(idEncab);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Enviar nomina electronica a facturación electronica
        /// </summary>
        /// <param name="idNomina">Id del documento en las existencias</param>
        /// <param name="idDetalles">Detalles de la nomina electronica</param>
        /// <param name="idTipo">Id del tipo de nomina ("1" Noraml, "102" Ajuste)</param>
        public IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, string idDetalles, int idTipo = 1)
        {
            try
            {
                Common ecnt = _dataBaseContext;
                int[] vs = (!string.IsNullOrEmpty(idDetalles)) ? vs = idDetalles.Split('\\').Select(int.Parse).ToArray() : vs = null;

                return ecnt.SendDocNominaElectronica(idNomina, vs, idTipo);
            }
            catch (Exception ex)
            {
                Log4Net.Error.Add(ex.Message, ex.GetType().FullName, "LansazoServiceRest", ex.StackTrace);
                return null;
            }
        }

        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> ListdatosDocCruce)
        {
            try
            {
                // The list and dictionary are handed over without any checks; the returned tuple
                // pairs each response with an int and a flag produced by the data layer.
                return new FacturacionElectronicaDAO().SendDocsFactElectronicaByBloque(listDocs, decimalFormat, ListdatosDocCruce);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        // The integer passed as concepNote is forwarded unchanged to the data layer.
        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocSoporteElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote)
        {
            try
            {
                return new FacturacionElectronicaDAO().SendDocSoporteElectronicaByBloque(listDocs, decimalFormat, ListdatosDocCruce, concepNote);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }

        public List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque_v3(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote)
        {
            try
            {
                return new FacturacionElectronicaDAO().SendDocsFactElectronicaByBloque_v3(listDocs, decimalFormat, ListdatosDocCruce, concepNote);
            }
            catch (Exception exc)
            {
                LogError(exc);
                return null;
            }
        }
    }
}
