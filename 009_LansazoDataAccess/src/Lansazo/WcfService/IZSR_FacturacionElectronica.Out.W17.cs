using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_FacturacionElectronica
    {
        /// <summary>
        /// Envia un documento especifico para factura electronica
        /// </summary>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocFactElectronica",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int IdVersion = 2);

        /// <summary>
        /// Envia un documento especifico para factura electronica ( con el cruze incluido )
        /// </summary>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocFactElectronica_v3",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote, string idProv, int FeVer);

        /// <summary>
        /// Envia un documento específico para facturación electrónica, valida contra la FE configurada para la empresa
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocElectronico?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocElectronico(int idEncab, int idVersion);

        /// <summary>
        /// Envia un documento específico para facturación electrónica, valida contra la FE configurada para la empresa
        /// </summary>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "POST",
            UriTemplate = "v1/SendDocElectronico?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaFactElectronicaUI> SendDocElectronico_V1(int idEncab, int idVersion);

        /// <summary>
        /// Envia un documento específico para facturación electrónica, valida contra la FE configurada para la empresa
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocElectronico_V2?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocElectronico_V2(int idEncab, int idVersion);

        /// <summary>
        /// Envia un documento específico para facturación electrónica, valida contra la FE configurada para la empresa
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocElectronico_V3?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocElectronico_V3(int idEncab);

        /// <summary>
        /// Envia un documento específico para facturación electrónica de nómina
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "SendDocNominaElectronica?idNomina={idNomina}&idDetalles={idDetalles}&idTipo={idTipo}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, string idDetalles, int idTipo = 1);

        /// <summary>
        /// Envia un documento de soporte para facturación electrónica
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocSoporteElectronico?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico(int idEncab, int idVersion);

        /// <summary>
        /// Envia un documento de soporte para facturación electrónica
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1", true)]
        [WebInvoke(Method = "POST",
            UriTemplate = "v1/SendDocSoporteElectronico?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        RespuestaFactElectronicaUI SendDocSoporteElectronico_V1(int idEncab, int idVersion);

        /// <summary>
        /// Envia un documento de soporte para facturación electrónica
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocSoporteElectronico_V2?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico_V2(int idEncab, int idVersion);

        /// <summary>
        /// Se envian los datos para el documento de soporte por medio de cobol
        /// </summary>
        /// <param name="idEncab">No. interno del documento</param>
        /// <param name="idVersion">No. de la versión del FE a utilizar para el envío</param>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "SendDocRadian?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaFactElectronicaUI SendDocRadian(int idEncab, int idVersion);

        /// <summary>
        /// Se envian los datos para el EA de un documento por medio de cobol
        /// </summary>
        /// <param name="idEncab">No. interno del EA</param>
        /// <returns>Respuesta de envío RADIAN</returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "SendDocRadian2?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaRadianUI SendDocRadian2(int idEncab);

        /// <summary>
        /// Se envian los datos para el EA de un documento por medio de cobol
        /// </summary>
        /// <param name="idEncab">No. interno del EA</param>
        /// <returns>Respuesta de envío RADIAN</returns>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocRadian3?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaRadianUI SendDocRadian3(int idEncab);

        /// <summary>
        /// Se consulta el XML de un documento por su CUFE
        /// </summary>
        /// <param name="idEmp">Empresa del documento</param>
        /// <param name="cufe">CUFE del documento</param>
        /// <returns>Respuesta con el XML del documento</returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetXMLByCUFE?idEmp={idEmp}&cufe={cufe}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaRadianXML GetXmlByCUFE(int idEmp, string cufe);

        /// <summary>
        /// Se consulta una lista de documentos RADIAN
        /// </summary>
        /// <param name="idEncab">Documento a consultar</param>
        /// <param name="idVersion">Versión de facturación electrónica</param>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConsultarDocumentoRadian?idEncab={idEncab}&idVersion={idVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaDocSoporteUI ConsultarDocumentoRadian(int idEncab, int idVersion);

        /// <summary>
        /// Se consulta un documento RADIAN
        /// </summary>
        /// <param name="idEncab">Documento a consultar</param>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConsultarDocumentoRadian2?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        RespuestaRadianUI ConsultarDocumentoRadian2(int idEncab);

        /// <summary>
        /// "idsDetalleRel" is passed as a single string. Its list format is set by the
        /// implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaAjusteFillCombos?idsDetalleRel={idsDetalleRel}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombos(string idsDetalleRel);

        /// <summary>
        /// Both ids are bound from the query string as integers. A non-numeric value fails binding
        /// before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaAjusteFillCombosById?idCliente={idCliente}&idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NomElectronicaAjusteFillCombosById(int idCliente, int idEmpresa);

        /// <summary>
        /// "idNomina" is a string here, while other nómina operations take it as int. Callers must
        /// not assume the same binding rules.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "NomElectronicaVDetallesGet?ids={ids}&idNomina={idNomina}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.WrappedRequest)]
         IEnumerable<VNomina_NE_Detalles_NoRef> NomElectronicaVDetallesGet(string ids, string idNomina);

        /// <summary>
        /// POST, PUT and DELETE share "NomElectronicaDetallesSaveChanges", so the HTTP verb alone
        /// selects create, update or delete. The body is the bare detalle object.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST",
            UriTemplate = "NomElectronicaDetallesSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NomElectronicaDetallesSaveChanges_CREATE(Nomina_NE_Detalles_NoRef detalle);

        /// <summary>
        /// Update variant, selected by PUT on the shared detalles URI.
        /// </summary>
        [OperationContract, WebInvoke(Method = "PUT",
            UriTemplate = "NomElectronicaDetallesSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NomElectronicaDetallesSaveChanges_UPDATE(Nomina_NE_Detalles_NoRef detalle);

        /// <summary>
        /// Delete variant, selected by DELETE on the shared URI. The detalle travels in the request
        /// body.
        /// </summary>
        [OperationContract, WebInvoke(Method = "DELETE",
            UriTemplate = "NomElectronicaDetallesSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NomElectronicaDetallesSaveChanges_DELETE(Nomina_NE_Detalles_NoRef detalle);

        /// <summary>
        /// FeIni and FeFin are DateTime values bound from the query string. They must be in a
        /// format WCF's query string converter can parse, or the call fails before reaching the
        /// method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaInsertarEmpleados?idNomina={idNomina}&FeIni={FeIni}&FeFin={FeFin}&IdContratos={IdContratos}&idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NomElectronicaInsertarEmpleados(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa);

        /// <summary>
        /// Same query parameters as NomElectronicaInsertarEmpleados, but it returns a list of
        /// RespuestaNomElectronicaUI instead of an int. Changing either route must keep both
        /// signatures aligned.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaInsertarEmpleadosV2?idNomina={idNomina}&FeIni={FeIni}&FeFin={FeFin}&IdContratos={IdContratos}&idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<RespuestaNomElectronicaUI> NomElectronicaInsertarEmpleadosV2(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa);

        /// <summary>
        /// POST, PUT and DELETE share "RadianEncabezadosSaveChanges", so the HTTP verb picks the
        /// operation. The body is the bare Radian_Encabezados_NoRef object.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST",
            UriTemplate = "RadianEncabezadosSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI RadianEncabezadosSaveChanges_CREATE(Radian_Encabezados_NoRef encabezado);

        /// <summary>
        /// Update variant, selected by PUT on the shared RADIAN encabezados URI.
        /// </summary>
        [OperationContract, WebInvoke(Method = "PUT",
            UriTemplate = "RadianEncabezadosSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI RadianEncabezadosSaveChanges_UPDATE(Radian_Encabezados_NoRef encabezado);

        /// <summary>
        /// Delete variant, selected by DELETE. The encabezado is read from the request body.
        /// </summary>
        [OperationContract, WebInvoke(Method = "DELETE",
            UriTemplate = "RadianEncabezadosSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI RadianEncabezadosSaveChanges_DELETE(Radian_Encabezados_NoRef encabezado);

        /// <summary>
        /// "ids" is one query-string value. The list format is decided by the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "RadianEncabezadosGet?ids={ids}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Radian_Encabezados_NoRef> RadianEncabezadosGet(string ids);

        /// <summary>
        /// The dates arrive as strings, not DateTime, so their parsing and format rules live in the
        /// implementation rather than in WCF binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "RadianEncabezadosFind?todos={todos}&empresa={empresa}&cufe={cufe}&fechaini={fechaini}&fechafin={fechafin}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Radian_Encabezados_NoRef> RadianEncabezadosFind(bool todos, string empresa, string cufe, String fechaini, String fechafin);

        /// <summary>
        /// "idEvento" and "codigoDian" are strings, so an empty value can reach the implementation
        /// instead of failing int binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "RadianEventos_Find?todos={todos}&idEvento={idEvento}&codigoDian={codigoDian}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Radian_Eventos_NoRef> RadianEventos_Find(bool todos, string idEvento, string codigoDian);

        /// <summary>
        /// Returns a string-to-string dictionary of special settings for one empresa. The keys are
        /// defined by the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EspecialesFe_Empresas?idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<string, string> EspecialesFe_Empresas(int idEmpresa);

        /// <summary>
        /// Same dictionary shape as EspecialesFe_Empresas, but keyed to one document header.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EspecialesFe_Encabezados?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<string, string> EspecialesFe_Encabezados(int idEncab);

        /// <summary>
        /// The request is wrapped, so the JSON body must hold the properties listDocs,
        /// decimalFormat and ListdatosDocCruce by those exact names.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocsFactElectronicaByBloque",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> ListdatosDocCruce);

        /// <summary>
        /// The listDocs tuples here have four items: header id, attachment, a nullable int and an
        /// int. That is not the same shape as SendDocsFactElectronicaByBloque, so clients cannot
        /// reuse its payload.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocSoporteElectronicaByBloque",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocSoporteElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote);

        /// <summary>
        /// Takes the same argument shapes as SendDocSoporteElectronicaByBloque, but on its own URI.
        /// Keep the two signatures in step if either changes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocsFactElectronicaByBloque_v3",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque_v3(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote);

        /// <summary>
        /// Returns the QR content as a string for one document header.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GenerateQrDocFactElectronica?idEncab={idEncab}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GenerateQrDocFactElectronica(int idEncab);

        /// <summary>
        /// Although this is POST, all three arguments are bound from the query string, so
        /// "mensajeValidacion" must be URL-encoded by the caller.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "ValidarNotaCreditoFactElectronica?idEncab={idEncab}&concepto={concepto}&mensajeValidacion={mensajeValidacion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Tuple<string, string, DateTime, string> ValidarNotaCreditoFactElectronica(int idEncab, string concepto, string mensajeValidacion);

        /// <summary>
        /// Returns a list of CrucesFE, the per-document value type used by the _v3 and soporte
        /// by-bloque sends.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "ValidarNotaCreditoFactElectronica_v3?idEncab={idEncab}&mensajeValidacion={mensajeValidacion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CrucesFE> ValidarNotaCreditoFactElectronica_v3(int idEncab, string mensajeValidacion);
    }
}
