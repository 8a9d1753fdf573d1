/*
 * Declares the JSON-over-HTTP WCF contract, published under the contract name ILansazoServiceRest,
 * for sending electronic invoices, support documents, payroll and RADIAN documents. It also covers
 * saving and reading payroll and RADIAN records and reading lookup lists, provider states,
 * certificate and plan information. Each operation binds one method to a URI template and an HTTP
 * verb. Query variables in a template are converted from text to the parameter type, a
 * WrappedRequest body is one JSON object whose property names are the parameter names, and a Bare
 * body is the single parameter itself. Members marked Obsolete with error set to true remain
 * operation contracts, but any C# code that calls them through this interface fails to compile.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Metodos de facturación electronica
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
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
        /// Each listDocs item pairs an int with a string-to-bytes pair, the same shapes the
        /// obsolete SendDocFactElectronica takes as idEncab and datosAdjunto. ListdatosDocCruce
        /// maps an int to the same four-part string, string, DateTime, string tuple used there for
        /// datosDocCruce. Because the body is wrapped, the JSON object must carry properties named
        /// exactly listDocs, decimalFormat and ListdatosDocCruce, so renaming a parameter changes
        /// the wire format for every client. The result is a list of triples made of a
        /// RespuestaFactElectronicaUI, an int and a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocsFactElectronicaByBloque",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>>> listDocs, string decimalFormat, Dictionary<int, Tuple<string, string, DateTime, string>> ListdatosDocCruce);

        /// <summary>
        /// Each listDocs item has four parts: an int, a string-to-bytes pair, a nullable int and an
        /// int. ListdatosDocCruce maps an int to a list of CrucesFE, the element type
        /// SendDocFactElectronica_v3 takes for a single document. concepNote is one value for the
        /// whole batch, not one per item. The signature is identical to
        /// SendDocsFactElectronicaByBloque_v3, so only the URI decides which of the two operations
        /// handles a request. Wrapped property names must match the parameters exactly, including
        /// the capital L in ListdatosDocCruce.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocSoporteElectronicaByBloque",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocSoporteElectronicaByBloque(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote);

        /// <summary>
        /// Takes the same four-part listDocs items, CrucesFE dictionary, decimalFormat and
        /// concepNote as SendDocSoporteElectronicaByBloque and returns the same list of response,
        /// int and bool triples. At the contract level the two differ only in operation name and
        /// URI. The third part of each item is a nullable int, so a JSON null is accepted there,
        /// while the plain int parts need numbers. All four parameters are read from the wrapped
        /// body and none from the URI, so moving one into the query string would break existing
        /// callers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "SendDocsFactElectronicaByBloque_v3",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<RespuestaFactElectronicaUI, int, bool>> SendDocsFactElectronicaByBloque_v3(List<Tuple<int, KeyValuePair<string, byte[]>, int?, int>> listDocs, string decimalFormat, Dictionary<int, List<CrucesFE>> ListdatosDocCruce, int concepNote);

        /// <summary>
        /// Sincroniza los estados para la actualización de estados para factura electrónica
        /// </summary>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "GET",
            UriTemplate = "UpdateEstadosAllFactElectronica?diasSincronizacion={diasSincronizacion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void UpdateEstadosAllFactElectronica(string diasSincronizacion);

        /// <summary>
        /// Creates a payroll header record. This POST shares its URI with the PUT and DELETE
        /// operations that follow, and WCF tells the three apart only by HTTP verb, so changing a
        /// verb without changing the template can make two operations collide. With the Bare body
        /// style the request body is the serialized Nomina_NE_Encabezados_NoRef itself, not an
        /// object with an encabezado property. The outcome comes back as a ModificacionUI.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST",
            UriTemplate = "NomElectronicaEncabezadosSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NomElectronicaEncabezadosSaveChanges_CREATE(Nomina_NE_Encabezados_NoRef encabezado);

        /// <summary>
        /// Update counterpart of the POST above, on the same URI and selected by the PUT verb. The
        /// body is again the bare header object. The URI carries no variables, so whatever
        /// identifies the record to update has to travel inside that object.
        /// </summary>
        [OperationContract, WebInvoke(Method = "PUT",
            UriTemplate = "NomElectronicaEncabezadosSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NomElectronicaEncabezadosSaveChanges_UPDATE(Nomina_NE_Encabezados_NoRef encabezado);

        /// <summary>
        /// Delete counterpart on the same URI, selected by the DELETE verb. Like the create and
        /// update forms, it reads the whole header object from the body rather than an id from the
        /// URI. Clients therefore have to send a request body with DELETE, which some HTTP clients
        /// do not do by default.
        /// </summary>
        [OperationContract, WebInvoke(Method = "DELETE",
            UriTemplate = "NomElectronicaEncabezadosSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NomElectronicaEncabezadosSaveChanges_DELETE(Nomina_NE_Encabezados_NoRef encabezado);

        /// <summary>
        /// Reads header records for the ids passed as one text value in the query string. The
        /// parameter is a plain string, so the contract neither splits it into separate ids nor
        /// checks its content. An empty value reaches the operation unchanged instead of failing
        /// conversion.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaEncabezadosGet?ids={ids}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_NE_Encabezados_NoRef> NomElectronicaEncabezadosGet(string ids);

        /// <summary>
        /// Reads detail records for ids given as one text value in the query string. It mirrors
        /// NomElectronicaEncabezadosGet but returns Nomina_NE_Detalles_NoRef items, and the same
        /// rule holds: the string is passed through unparsed.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaDetallesGet?ids={ids}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_NE_Detalles_NoRef> NomElectronicaDetallesGet(string ids);

        /// <summary>
        /// Reads detail records by the payroll they belong to instead of by their own ids. idNomina
        /// is an int here, so a query value that is not an integer fails the query-string
        /// conversion before the operation is invoked.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaDetallesGetByNomina?idNomina={idNomina}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Nomina_NE_Detalles_NoRef> NomElectronicaDetallesGetByNomina(int idNomina);

        /// <summary>
        /// Returns the VNomina_NE_Detalles_NoRef shape filtered by ids and idNomina. Unlike
        /// NomElectronicaDetallesGetByNomina, idNomina is a string here, so any text, including
        /// non-numeric or empty text, reaches the implementation without the int check that the
        /// other operation gets from the binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
        UriTemplate = "NomElectronicaVDetallesGet?ids={ids}&idNomina={idNomina}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.WrappedRequest)]
         IEnumerable<VNomina_NE_Detalles_NoRef> NomElectronicaVDetallesGet(string ids, string idNomina);

        /// <summary>
        /// Creates a detail record. This POST shares its URI with the PUT and DELETE operations
        /// below and is told apart from them only by verb. The Bare body is the
        /// Nomina_NE_Detalles_NoRef object itself, not wrapped in a detalle property.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST",
            UriTemplate = "NomElectronicaDetallesSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NomElectronicaDetallesSaveChanges_CREATE(Nomina_NE_Detalles_NoRef detalle);

        /// <summary>
        /// Updates a detail record from the bare object in the body. No id travels in the URI, so
        /// the object has to carry whatever identifies the record.
        /// </summary>
        [OperationContract, WebInvoke(Method = "PUT",
            UriTemplate = "NomElectronicaDetallesSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NomElectronicaDetallesSaveChanges_UPDATE(Nomina_NE_Detalles_NoRef detalle);

        /// <summary>
        /// Deletes a detail record, again taking the whole bare object from the request body rather
        /// than a key from the URI, so a DELETE request without a body has nothing to bind.
        /// </summary>
        [OperationContract, WebInvoke(Method = "DELETE",
            UriTemplate = "NomElectronicaDetallesSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NomElectronicaDetallesSaveChanges_DELETE(Nomina_NE_Detalles_NoRef detalle);

        #region Documentos soporte

        #endregion

        #region RADIAN

        #endregion

        #region NomElectronicaEncabezado

        #endregion

        #region NomElectronicaDetalles


        #endregion

        #region NomElectronicaPeriodos

        /// <summary>
        /// Takes no arguments and returns EntidadBaseUI items for the periods list. The URI has no
        /// query variables, so a caller has no way to filter the result, and any narrowing has to
        /// happen on the server or after the response arrives.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaPeriodosFillCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NomElectronicaPeriodosFillCombos();

        #endregion

        #region NomElectronicaTipos

        /// <summary>
        /// Returns the types list as EntidadBaseUI items with no arguments. It is the same element
        /// type as the periods list above, so the same client model can deserialize both responses.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaTiposFillCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> NomElectronicaTiposFillCombos();

        /// <summary>
        /// A GET whose five inputs all come from the query string. The binding converts FeIni and
        /// FeFin to DateTime and idNomina and idEmpresa to int, so malformed text for any of them
        /// fails before the operation runs, while IdContratos stays raw text. The result is a
        /// single int written as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "NomElectronicaInsertarEmpleados?idNomina={idNomina}&FeIni={FeIni}&FeFin={FeFin}&IdContratos={IdContratos}&idEmpresa={idEmpresa}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int NomElectronicaInsertarEmpleados(int idNomina, DateTime FeIni, DateTime FeFin, string IdContratos, int idEmpresa);

        /// <summary>
        /// Creates a RADIAN header record. Like the payroll operations, this POST shares one URI
        /// with the PUT and DELETE forms below and the verb alone selects the operation. The Bare
        /// body is the Radian_Encabezados_NoRef object itself.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST",
            UriTemplate = "RadianEncabezadosSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI RadianEncabezadosSaveChanges_CREATE(Radian_Encabezados_NoRef encabezado);

        /// <summary>
        /// Updates a RADIAN header from the bare object in the body, on the same URI as the create
        /// and delete forms. Nothing identifying the record appears in the URI.
        /// </summary>
        [OperationContract, WebInvoke(Method = "PUT",
            UriTemplate = "RadianEncabezadosSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI RadianEncabezadosSaveChanges_UPDATE(Radian_Encabezados_NoRef encabezado);

        /// <summary>
        /// Deletes a RADIAN header, reading the whole object from the request body rather than a
        /// key from the URI.
        /// </summary>
        [OperationContract, WebInvoke(Method = "DELETE",
            UriTemplate = "RadianEncabezadosSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI RadianEncabezadosSaveChanges_DELETE(Radian_Encabezados_NoRef encabezado);

        /// <summary>
        /// Reads RADIAN headers for ids passed as one text value. The string is handed to the
        /// operation as it arrives, without splitting or validation by the binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "RadianEncabezadosGet?ids={ids}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Radian_Encabezados_NoRef> RadianEncabezadosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "RadianEncabezadosFind?todos={todos}&empresa={empresa}&cufe={cufe}&fechaini={fechaini}&fechafin={fechafin}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Radian_Encabezados_NoRef> RadianEncabezadosFind(bool todos, string empresa, string cufe, String fechaini, String fechafin);

        #endregion

        #region NomElectronicaInsertarEmpleados

        #endregion

        #region RadianEncabezados

        #endregion

        #region RadianEncabezados

        #endregion

        #region RadianEventos

        /// <summary>
        /// Returns the RADIAN events list as EntidadBaseUI items with no arguments. The URI segment
        /// is spelled FillsCombos, unlike the FillCombos spelling of the payroll and provider
        /// lists, so clients must use this exact spelling.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "RadianEventosFillsCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> RadianEventosFillsCombos();

        #endregion

        #region RadianRechazos

        /// <summary>
        /// Returns the RADIAN rejection list as EntidadBaseUI items with no arguments. It uses the
        /// same FillsCombos spelling as the events list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "RadianRechazosFillsCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> RadianRechazosFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "RadianEventos_Find?todos={todos}&idEvento={idEvento}&codigoDian={codigoDian}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Radian_Eventos_NoRef> RadianEventos_Find(bool todos, string idEvento, string codigoDian);

        #endregion

        #region RadianEventos_Find

        #endregion

        #region FacturacionElectronica_Especiales_Campos

        /// <summary>
        /// Returns a single string and takes no arguments. Because the response format is JSON, the
        /// value arrives as a quoted JSON string, so a caller that needs a number has to parse it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "FeHkaCantDecimal",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string FeHkaCantDecimal();

        #endregion

        #region FacturacionElectronica_Proveedores_Cruzes

        #endregion

        #region ConceptosFacturacionElectronica

        /// <summary>
        /// Fills the concept list for a provider and a document. idProveedor is text while
        /// idDocumento is an int, so only idDocumento is checked by the query-string conversion.
        /// The result uses CombosUI items, a different element type from the EntidadBaseUI lists
        /// nearby.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConceptosFactElectronicaFillCombos?idProveedor={idProveedor}&idDocumento={idDocumento}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> ConceptosFactElectronicaFillCombos(string idProveedor, int idDocumento);

        #endregion

        #region ProveedoresFacturacionElectronica

        /// <summary>
        /// Lists providers with no arguments, returned as EntidadBaseUI items.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ProveedoresFactElectronicaFillCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ProveedoresFactElectronicaFillCombos();

        /// <summary>
        /// Returns EstadoProvedorFe entries for one provider given as an int, so a non-integer
        /// query value is rejected before the operation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EstadosProveeFactElectronicaFillCombos?idProveedor={idProveedor}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos(int idProveedor);

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EstadosProveeFactElectronicaFillCombos2?todos={todos}&idProveedor={idProveedor}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos2(bool todos, string idProveedor);

        /// <summary>
        /// Returns EstadoProvedorFe entries for a send state and a provider. Both are ints read
        /// from the query string, and both are checked by the query-string conversion.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "EstadosProveeFactElectronicaEnvio?idEstadoEnv={idEstadoEnv}&idProv={idProv}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaEnvio(int idEstadoEnv, int idProv);

        /// <summary>
        /// Returns provider states as EntidadBaseUI items rather than in the EstadoProvedorFe shape
        /// used by the three operations above, so the two kinds of response cannot share a client
        /// model.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ProvEstadosFactElectronicaFillCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ProvEstadosFactElectronicaFillCombos();

        /// <summary>
        /// Returns a concrete List of CombosUI6 rather than an IEnumerable. Over JSON both
        /// serialize as an array, so the choice does not change what clients receive.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "TipoOperacionFactElectronicaFillCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI6> TipoOperacionFactElectronicaFillCombos();

        /// <summary>
        /// Returns the income types as a List of CombosUI with no arguments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "TipoIngresoFactElectronicaFillCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI> TipoIngresoFactElectronicaFillCombos();

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "TipoOperacionFactElectronicaFind?todos={todos}&idOperacion={idOperacion}&codOperacion={codOperacion}&idDocumento={idDocumento}&esActivo={esActivo}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<FacturacionElectronica_TipoOperacion_NoRef> TipoOperacionFactElectronicaFind(bool todos, string idOperacion, string codOperacion, string idDocumento, string esActivo);

        /// <summary>
        /// Returns the payment methods as a List of CombosUI4 with no arguments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "MediosPagoFactElectronicaFillCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI4> MediosPagoFactElectronicaFillCombos();

        /// <summary>
        /// Returns the DIAN descriptions as a List of CombosUI4, the same element type as the
        /// payment methods, with no arguments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "DescripcionDIANFillCombos",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI4> DescripcionDIANFillCombos();

        #endregion

        #region EstadosFacturacionElectronica

        #endregion
        #region TiposOperacion

        #endregion

        #region MediosPagoFacturacionElectronica

        #endregion

        #region DescripcionesPorDIANFacturacionElectronica

        #endregion

        #region RespuestasFacturacionElectronica
        /// <summary>
        /// Se consulta un documento de la aplicación de facturación electronica
        /// </summary>
        /// <param name="idEncabs">Ids de encabezados para la consulta</param>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConsultDocFactElectronica?idEncabs={idEncabs}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronica(string idEncabs);
        /// <summary>
        /// Se consulta un documento de la aplicación de facturación electronica
        /// </summary>
        /// <param name="idEncabs">Ids de encabezados para la consulta</param>
        /// <param name="esEnvioFe">Si es es un envío de FE o descarga</param>
        /// <param name="feVersion">Variable para el llamado de la API</param>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConsultDocFactElectronica_v3?idEncabs={idEncabs}&esEnvioFe={esEnvioFe}&feVersion={feVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronica_v3(string idEncabs, bool esEnvioFe, int feVersion);
        /// <summary>
        /// Se consulta un documento de la aplicación de facturación electronica
        /// </summary>
        /// <param name="idEncabs">Ids de encabezados para la consulta</param>
        /// <param name="esEstadoProveedor">Si se quiere que retorne o no los datos de estado de la DIAN, por defecto true</param>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConsultDocFactElectronicaNew?idEncabs={idEncabs}&esEstadoProveedor={esEstadoProveedor}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaNew(string idEncabs, bool esEstadoProveedor = true);
        /// <summary>
        /// Se consulta un documento de la aplicación de facturación electronica para el proveedor HKA
        /// </summary>
        /// <param name="idEncabs">Ids de encabezados para la consulta</param>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "GET",
            UriTemplate = "ConsultDocFactElectronicaHKA?idEncabs={idEncabs}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<RespuestaFactElectronicaUI> ConsultDocFactElectronicaHKA(string idEncabs);

        /// <summary>
        /// Actualiza los estados de un docuento por su ID
        /// </summary>
        /// <param name="idEncabs">Ids de encabezados para la consulta</param>
        /// <param name="respuesta">Objeto de tipo RespuestaFactElectronicaUI serializado</param>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "UpdateEstadosByIdFactElectronica",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<RespuestaFactElectronicaUI> UpdateEstadosByIdFactElectronica(string idEncabs, string respuesta);

        /// <summary>
        /// Sincronizar un documento su estado de facturación electrónica con el proveedor
        /// </summary>
        /// <param name="idEncabs">Ids de encabezados para la consulta</param>
        [OperationContract]
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        [WebInvoke(Method = "GET",
            UriTemplate = "SyncDocFactElectronica?idEncabs={idEncabs}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<int> SyncDocFactElectronica(string idEncabs);

        /// <summary>
        /// Returns a bool for the given feVersion, written as a bare JSON true or false. feVersion
        /// must be integer text in the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "esProduccionFactEle?feVersion={feVersion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool esProduccionFactEle(int feVersion);

        /// <summary>
        /// A POST with a wrapped body holding idsEnc as one string and emails as a JSON array of
        /// strings. The contract does not split idsEnc or relate its ids to particular addresses.
        /// The whole call returns one list of ReenEmailFactElectResponse objects.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            UriTemplate = "ReenviarEmailFactElectronica",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<ReenEmailFactElectResponse> ReenviarEmailFactElectronica(string idsEnc, List<string> emails);

        /// <summary>
        /// Returns a single string for idsEmp, given as one text value, and a document type given
        /// as an int. GetCaducityCertificateDate and the plan operations below take the same two
        /// inputs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetCaducityCertificate?idsEmp={idsEmp}&tipoDoc={tipoDoc}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetCaducityCertificate(string idsEmp, int tipoDoc);

        /// <summary>
        /// Takes the same idsEmp text and int tipoDoc as GetCaducityCertificate and also returns a
        /// plain string. Any date in that string reaches the caller as text, so the caller has to
        /// parse it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetCaducityCertificateDate?idsEmp={idsEmp}&tipoDoc={tipoDoc}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetCaducityCertificateDate(string idsEmp, int tipoDoc);

        /// <summary>
        /// Returns a single message string for the same idsEmp text and int tipoDoc inputs used by
        /// the certificate operations above.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetMsgElectronicBillingPlans?idsEmp={idsEmp}&tipoDoc={tipoDoc}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetMsgElectronicBillingPlans(string idsEmp, int tipoDoc);

        /// <summary>
        /// Returns a List of InfoPlanesDocsElectronicos for the same idsEmp and tipoDoc inputs.
        /// Unlike GetInfoPlanesEmpresa, which returns one object for one company, this returns a
        /// list and takes the companies as one text value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetInfoPlanesDocsElectronicos?idsEmp={idsEmp}&tipoDoc={tipoDoc}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<InfoPlanesDocsElectronicos> GetInfoPlanesDocsElectronicos(string idsEmp, int tipoDoc);

        /// <summary>
        /// Returns one InfoPlanesDocsElectronicos for a company. Here tipoDoc is a string, while
        /// the certificate and plan operations above take it as an int. The token travels as a
        /// query parameter in the URL. GetInfoPlanesEmpresa_V2 declares the same four query
        /// variables under a v2/ path, while GetInfoPlanesEmpresa_V1 takes a wrapped POST body
        /// instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "GetInfoPlanesEmpresa?idEmpresa={idEmpresa}&tipoDoc={tipoDoc}&token={token}&idTipoEnvio={idTipoEnvio}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        InfoPlanesDocsElectronicos GetInfoPlanesEmpresa(int idEmpresa, string tipoDoc, string token, string idTipoEnvio);

        /// <summary>
        /// Gets the Documents Plans Information.
        /// </summary>
        /// <param name="esProd">Indicates whether it is the production environment.</param>
        /// <param name="emp">Is the Company.</param>
        /// <returns>An object of the InfoPlanesDocsElectronicos class.</returns>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/GetInfoPlanesEmpresa",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        InfoPlanesDocsElectronicos GetInfoPlanesEmpresa_V1(bool esProd, Empresas_NoRef emp);

        /// <summary>
        /// Gets the Documents Plans Information.
        /// </summary>
        /// <param name="idEmpresa">Is the ID Company.</param>
        /// <param name="tipoDoc">Is the Document Type.</param>
        /// <param name="token">It could be Token.</param>
        /// <param name="idTipoEnvio">Is the Submission ID.</param>
        /// <returns>An object of the InfoPlanesDocsElectronicos class.</returns>
        [OperationContract]
        [WebInvoke(Method = "GET",
                UriTemplate = "v2/GetInfoPlanesEmpresa?idEmpresa={idEmpresa}&tipoDoc={tipoDoc}&token={token}&idTipoEnvio={idTipoEnvio}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        InfoPlanesDocsElectronicos GetInfoPlanesEmpresa_V2(int idEmpresa, string tipoDoc, string token, string idTipoEnvio);

        /// <summary>
        /// Returns annexes as a dictionary keyed by byte arrays. In .NET a byte[] key is compared
        /// by reference, so looking up an entry with a new array of equal content does not find it,
        /// and a caller should iterate the entries instead. The WCF JSON serializer writes a
        /// dictionary as an array of key and value entries rather than as a JSON object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "annexesGet?idDoc={idDoc}&idEncab={idEncab}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<byte[], string> annexesGet(int idDoc, int idEncab);

        #endregion

        #region FacturacionElectronica

        #endregion

        #region ReenviarEmailFactElectronica

        #endregion

        #region Caducidad_Certificado

        #endregion

        #region Envio Dian Tercero API

        #endregion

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
        /// Returns a string for a client id, a token and a production flag, all read from the query
        /// string. esEnvioProduccion must be text that converts to bool and idCliente integer text,
        /// and the token is exposed in the URL like the one in GetInfoPlanesEmpresa.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ValidateTokenFactElectronica?idCliente={idCliente}&token={token}&esEnvioProduccion={esEnvioProduccion}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ValidateTokenFactElectronica(int idCliente, string token, bool esEnvioProduccion);
    }
}
