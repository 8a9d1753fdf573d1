using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    /// <summary>
    /// All three contracts share the WCF contract name "ILansazoService", so they appear to
    /// clients as one service; renaming it here alone changes the WSDL and breaks generated
    /// proxies.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_FacturacionElectronica
    {
        /// <summary>
        /// UI-Envia documentos a facturar electronicamente     
        /// </summary>
        /// <param name="idEncab">Id de Encabezado</param>
        /// -Campos Tuple (Resolucion, Documento, Fecha, Cufe)
        /// <param name="datosDocCruce">Si es Documento NC o ND informar esta información. De lo contario vacío. </param>
        /// <param name="decimalFormat">Formato de decimales para el documento a enviar, separo por "|"; 00:Decimales, 01:Simbolo(.,) </param>
        /// <param name="datosAdjunto">Datos del documento a adjuntar con el XML, cualquiera -EJ: Representacion grafica </param>
        /// <param name="Idversion">Id de la version a enviar: 2/FE ó 4/FC Default=2</param>
        /// -Campos KeyValuePair (Extensión, Documento_Base64)
        [Obsolete("Metodo obsoleto, ya no se debe usar.", error: true)]
        [OperationContract]
        RespuestaFactElectronicaUI SendDocFactElectronica(int idEncab, Tuple<string, string, DateTime, string> datosDocCruce,
                            string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int Idversion = 2);

        /// <summary>
        /// Envia documentos a facturar electronicamente
        /// </summary>
        /// <param name="idEncab">Id de Encabezado</param>
        /// <param name="decimalFormat">Formato de decimales para el documento a enviar, separo por "|"; 00:Decimales, 01:Simbolo(.,) </param>
        /// -Campos Tuple (Resolucion, Documento, Fecha, Cufe)
        /// -Campos KeyValuePair (Extensión, Documento_Base64)
        [Obsolete("Metodo obsoleto, ya no se debe usar.", error: true)]
        [OperationContract]
        RespuestaFactElectronicaUI SendDocFactElectronica_v3(int idEncab, List<CrucesFE> datosDocCruce, string decimalFormat, KeyValuePair<string, byte[]> datosAdjunto, int concepNote , int? idProv, int FeVer);

        /// <summary>
        /// Kept callable for existing clients, but the warning points callers to
        /// SendDocElectronico_V2, which returns RespuestaDocElectronicoUI instead of
        /// RespuestaFactElectronicaUI.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        Task<RespuestaFactElectronicaUI> SendDocElectronico(int idEncab, int idVersion);

        /// <summary>
        /// Task-based operation: WCF runs it asynchronously on the server, while the contract
        /// clients see stays the same request and reply.
        /// </summary>
        [OperationContract]
        Task<RespuestaDocElectronicoUI> SendDocElectronico_V2(int idEncab, int idVersion);

        /// <summary>
        /// Takes no version argument, unlike SendDocElectronico_V2, so the version is not chosen by
        /// the caller.
        /// </summary>
        [OperationContract]
        Task<RespuestaDocElectronicoUI> SendDocElectronico_V3(int idEncab);

        /// <summary>
        /// UI-Envia documentos a facturar electronicamente
        /// </summary>
        /// <param name="listDocs">Información documentos a enviar: idEncab, archivo a enviar</param>
        /// <param name="decimalFormat">Formato de decimales para el documento a enviar, separo por "|"; 00:Decimales, 01:Simbolo(.,) </param>
        /// -Campos Tuple (Resolucion, Documento, Fecha, Cufe)
        /// -Campos Tuple (idEncabFact, archivoEnviar)
        /// -Campos KeyValuePair (Extensión, Documento_Base64)
        [OperationContract]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, 
                            string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> datosDocCruce);

        /// <summary>
        /// Each Tuple item carries (idEncab, attachment, nullable int, int); the returned Tuple
        /// pairs each response with an int and a bool per document.
        /// </summary>
        [OperationContract]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocSoporteElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs,
                            string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote);

        /// <summary>
        /// Same Tuple shape as SendDocSoporteElectronicaByBloque, and cross-references are keyed by
        /// int in a Dictionary of CrucesFE lists.
        /// </summary>
        [OperationContract]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque_v3(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs,
                            string decimalFormat, Dictionary<int, List<CrucesFE>> datosDocCruce, int conceptoND);

        /// <summary>
        /// idTipo defaults to 1 when the caller leaves it out.
        /// </summary>
        [OperationContract]
        IEnumerable<RespuestaNomElectronicaUI> SendDocNominaElectronica(int idNomina, int[] idDetalles, int idTipo = 1);

        #region Generales
        /// <summary>
        /// One-way: the caller gets no reply and no fault, so failures here never reach the client.
        /// diasSincronizacion arrives as a string, not a number.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void UpdateEstadosAllFactElectronica(string diasSincronizacion);

        /// <summary>
        /// Marked obsolete with error: true, so any caller compiled against this interface fails to
        /// build; it stays in the contract only to keep the operation name on the wire.
        /// </summary>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", error: true)]
        [OperationContract]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronica(int[] idEncabs);

        [Obsolete("Metodo obsoleto, ya no se debe usar.", error: true)]
        [OperationContract]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronica_v3(int[] idEncabs, bool esEnvioFe, int feVersion);

        [Obsolete("Metodo obsoleto, ya no se debe usar.", error: true)]
        [OperationContract]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaNew(int[] idEncabs, bool esEstadoProveedor = true);

        [Obsolete("Metodo obsoleto, ya no se debe usar.", error: true)]
        [OperationContract]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaHKA(int[] idEncabs);

        /// <summary>
        /// Besides the returned list, a summary message comes back through the out parameter.
        /// </summary>
        [OperationContract]
        IEnumerable<RespuestaFactElectronicaUI> UpdateEstadosByIdFactElectronica(int[] idEncabs, out string respuesta);

        [OperationContract]
        IEnumerable<CombosUI> ConceptosFactElectronicaFillCombos(int? idProveedor, int idDocumento);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ProveedoresFactElectronicaFillCombos();

        [OperationContract]
        IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos(int idProveedor);

        /// <summary>
        /// - todos: Se emplea cuando se desea enviar todos los proveedores. 
        /// - idProveedor: Se emplea cuando se desea enviar uno o varios proveedores, el "" es "todos"
        /// </summary>
        [OperationContract]
        IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos2(bool todos, string idProveedor);
        
        /// <summary>
        /// Takes a single provider id as an int, unlike EstadosProveeFactElectronicaFillCombos2,
        /// which takes the providers as a string.
        /// </summary>
        [OperationContract]
        IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaEnvio(int idEstadoEnv, int idProv);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ProvEstadosFactElectronicaFillCombos();

        [OperationContract]
        List<CombosUI6> TipoOperacionFactElectronicaFillCombos();

        [OperationContract]
        List<CombosUI> TipoIngresoFactElectronicaFillCombos();

        [OperationContract]
        IEnumerable<FacturacionElectronica_TipoOperacion> TipoOperacionFactElectronicaFind(bool todos, string idOperacion, string codOperacion, string idDocumento, bool esActivo);

        [OperationContract]
        List<CombosUI4> MediosPagoFactElectronicaFillCombos();

        [OperationContract]
        List<CombosUI4> DescripcionDIANFillCombos();

        /// <summary>
        /// The answer depends on feVersion, so production versus test is decided per version.
        /// </summary>
        [OperationContract]
        bool esProduccionFactEle(int feVersion);

        /// <summary>
        /// Reenvía correo con el XML y Adjuntos
        /// </summary>
        /// <param name="enc">IDs encabezados de documentos</param>
        /// <param name="emails">Lista de destinatarios</param>
        [OperationContract]
        List<ReenEmailFactElectResponse> ReenviarEmailFactElectronica(int[] enc, List<string> emails);

        /// <summary>
        /// Muestra el mensaje completo de la facturación electrónica segun el plan del cliente.
        /// </summary>
        /// <param name="idsEmp">Ids de las empresas para las que se quiere obtener la info.</param>
        [OperationContract]
        string GetMsgElectronicBillingPlans(int[] idsEmp, int tipoDoc);

        /// <summary>
        /// Muestra la información de consumo de la facturación electrónica por empresa
        /// </summary>
        /// <param name="idsEmp">Ids de las empresas para las que se quiere obtener la info.</param>
        /// <param name="tipoDoc">tipo de documento</param>
        [OperationContract]
        List<InfoPlanesDocsElectronicos> GetInfoPlanesDocsElectronicos(int[] idsEmp, int tipoDoc);

        /// <summary>
        /// Muestra el mensaje completo de la facturación electrónica segun el plan del cliente.
        /// </summary>
        /// <param name="esProd">Indica si es ambiente produccion o pruebas</param>
        /// <param name="emp">Empresa del documento</param>
        [OperationContract]
        InfoPlanesDocsElectronicos GetInfoPlanesEmpresa(bool esProd, Empresas emp);

        /// <summary>
        /// Muestra el mensaje completo de la facturación electrónica segun el plan del cliente.
        /// </summary>
        /// <param name="idEmpresa">Id de empresa del documento</param>
        /// <param name="tipoDoc">tipo de documento</param>
        /// <param name="token">token del cliente</param>
        /// <param name="idTipoEnvio">Tipo de envio</param>
        [OperationContract]
        InfoPlanesDocsElectronicos GetInfoPlanesEmpresa_V2(int idEmpresa, int? tipoDoc, string token, int? idTipoEnvio);

        /// <summary>
        /// Returns the result as a string; GetCaducityCertificateDate takes the same arguments.
        /// </summary>
        [OperationContract]
        string GetCaducityCertificate(int[] idsEmp, int tipoDoc);

        [OperationContract]
        string GetCaducityCertificateDate(int[] idsEmp, int tipoDoc);

        #region Nomina_Electronica
        [OperationContract]
        IEnumerable<VNomina_NE_Encabezados> EncabezadosNominaElectronicaFind(bool todos, string empresa, string numDocumento,
            DateTime fechaini, DateTime fechafin);

        #endregion

        #region Soporte Documento

        #endregion

        #region RADIAN


        #endregion

        #region Nomina_NE_Encabezados
        [OperationContract]
        ModificacionUI NomElectronicaEncabezadosSaveChanges(Nomina_NE_Encabezados Encabezado);
        [OperationContract]
        IEnumerable<Nomina_NE_Encabezados> NomElectronicaEncabezadosGet(int[] ids);
        #endregion

        #region Nomina_NE_Detalles
        [OperationContract]
        IEnumerable<Nomina_NE_Detalles> NomElectronicaDetallesGet(int[] ids);
        [OperationContract]
        IEnumerable<Nomina_NE_Detalles> NomElectronicaDetallesGetByNomina(int idNomina);
        #endregion

        #region VNomina_NE_Detalles
        [OperationContract]
        IEnumerable<VNomina_NE_Detalles> NomElectronicaVDetallesGet(int[] ids, int? idNomina);

        [OperationContract]
        ModificacionUI NomElectronicaDetallesSaveChanges(Nomina_NE_Detalles detalle);
        #endregion

        [OperationContract]
        IEnumerable<EntidadBaseUI> NomElectronicaPeriodosFillCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> NomElectronicaTiposFillCombos();

        /// <summary>
        /// IdContratos arrives as one string, not an array; the V2 variant returns one response per
        /// record instead of an int.
        /// </summary>
        [OperationContract]
        int NomElectronicaInsertarEmpleados(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa);

        #region NE_Info_Empleados




        #endregion
        #region Radian_Encabezados

        [OperationContract]
        IEnumerable<Radian_Encabezados> RadianEncabezadosGet(int[] ids);

        [OperationContract]
        IEnumerable<Radian_Encabezados> RadianEncabezadosFind(bool todos, string empresa, string numDocumento,
            DateTime fechaini, DateTime fechafin);
        #endregion

        #region Radian_Eventos

        [OperationContract]
        IEnumerable<EntidadBaseUI> RadianEventosFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> RadianRechazosFillsCombos();

        [OperationContract]
        IEnumerable<Radian_Eventos> RadianEventos_Find(bool todos, string idEvento, string codigoDian);

        [OperationContract]
        ModificacionUI RadianEncabezadosSaveChanges(Radian_Encabezados encabezado);


        #endregion
        #endregion

        /// <summary>
        /// The only ConsultDocFactElectronica variant shown here that is not marked obsolete.
        /// </summary>
        [OperationContract]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaLansazoOne(int[] idEncabs);

        /// <summary>
        /// The _v3 overload adds a token password, version and provider instead of a production
        /// flag.
        /// </summary>
        [OperationContract]
        string ValidateTokenFactElectronica(int idCliente, string token, bool esEnvioProduccion);

        [OperationContract]
        Task<RespuestaDocElectronicoUI> SendDocSoporteElectronico_V2(int idEncab, int idVersion);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        RespuestaFactElectronicaUI SendDocRadian(int idEncab, int idVersion);

        /// <summary>
        /// Takes no version argument, unlike SendDocRadian.
        /// </summary>
        [OperationContract]
        RespuestaRadianUI SendDocRadian2(int idEncab);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        RespuestaDocSoporteUI ConsultarDocumentoRadian(int idEncab, int idVersion);

        [OperationContract]
        RespuestaRadianUI ConsultarDocumentoRadian2(int idEncab);

        /// <summary>
        /// Same signature as SendDocRadian2.
        /// </summary>
        [OperationContract]
        RespuestaRadianUI SendDocRadian3(int idEncab);

        /// <summary>
        /// Descarga el Documento XML por medio del CUFE(PDF y XML)
        /// </summary>
        /// <param name="idEmp">Id Empresa</param>
        /// <param name="cufe">Código CUFE</param>
        [OperationContract]
        RespuestaRadianXML GetXmlByCUFE(int idEmp, string cufe);
    }
}
