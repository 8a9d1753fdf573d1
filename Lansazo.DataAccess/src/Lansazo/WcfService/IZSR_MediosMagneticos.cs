/*
 * Declares the WCF REST operations for the MediosMagneticos area as one service contract:
 * agrupaciones, conceptos, convenciones, cuentas formato, cuentas especiales, versions and the
 * GetMediosMagneticos query. Each member pairs OperationContract with a WebInvoke that fixes its
 * HTTP verb, its UriTemplate and JSON as the wire format. WCF routes a request by verb plus
 * template, binds query-string variables by name to same-named parameters, and converts them to
 * int, bool or string. A Bare operation reads its single parameter from the whole JSON body.
 * Several entities have a SaveChanges set sharing one template, where the verb alone picks create,
 * update or delete. No state is kept at this level.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of MediosMagneticos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_MediosMagneticos
    {
        /// <summary>
        /// Shares its UriTemplate with the DELETE form below, so WCF tells the two apart only by
        /// the HTTP verb, and changing one template without the other splits the set for clients.
        /// Bare body style means the JSON body is the MediosMag_IncluirMovContables_NoRef object
        /// itself, not an object that wraps it under the parameter name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MediosMag_IncluirMovContablesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges_UPDATE(MediosMag_IncluirMovContables_NoRef movCont);

        /// <summary>
        /// An HTTP DELETE that carries a JSON body: the record is read from the body, as in the PUT
        /// form, so the client sends the whole object rather than a key in the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MediosMag_IncluirMovContablesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges_DELETE(MediosMag_IncluirMovContables_NoRef movCont);

        /// <summary>
        /// idVers is bound from the query string and converted to int. If it is omitted it binds as
        /// 0, and text that is not an integer fails the request before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_IncluirMovContablesGet?idVers={idVers}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_IncluirMovContables_NoRef> MediosMag_IncluirMovContablesGet(int idVers);

        /// <summary>
        /// With no arguments the template is a bare path. WrappedRequest only governs a request
        /// body, which a GET never has, so the IEnumerable result is written as a plain JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosAgrupacionesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MediosAgrupacionesFillCombos();

        /// <summary>
        /// Create form of the ConceptosAgrup set. POST, PUT and DELETE all use the template
        /// MediosMag_ConceptosAgrupSaveChanges, each expects the whole
        /// MediosMag_ConceptosAgrupacion_NoRef as the body, and each answers with an EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MediosMag_ConceptosAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges_CREATE(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MediosMag_ConceptosAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges_UPDATE(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MediosMag_ConceptosAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges_DELETE(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_ConcenptosAgrupFind?todos={todos}&IdVersion={IdVersion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_ConceptosAgrupacion_NoRef> MediosMag_ConcenptosAgrupFind(bool todos, string IdVersion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosDistri_ConceptoPagoArt2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MediosDistri_ConceptoPagoArt2();

        /// <summary>
        /// ids arrives as one unparsed string, and the contract does not fix how it is split. Any
        /// &amp; or # inside the value has to be percent-encoded, or the query string is cut at
        /// that character.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_AgrupacionesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_Agrupaciones_NoRef> MediosMag_AgrupacionesGet(string ids);

        /// <summary>
        /// The three query variables are independent. An omitted codigo or descripcion binds as
        /// null, not as an empty string, so null and empty text reach the method as different
        /// values.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_AgrupacionesFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_Agrupaciones_NoRef> MediosMag_AgrupacionesFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// Create form of the Agrupaciones SaveChanges set. This set and the insertar, actualizar
        /// and eliminar operations further down take the same MediosMag_Agrupaciones_NoRef body,
        /// but they differ in templates and results: these return an EntidadBaseUI, those return
        /// the entity or nothing.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MediosMag_AgrupacionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_AgrupacionesSaveChanges_CREATE(MediosMag_Agrupaciones_NoRef MMAgrup);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MediosMag_AgrupacionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_AgrupacionesSaveChanges_UPDATE(MediosMag_Agrupaciones_NoRef MMAgrup);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MediosMag_AgrupacionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_AgrupacionesSaveChanges_DELETE(MediosMag_Agrupaciones_NoRef MMAgrup);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_AgrupacionesMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int MediosMag_AgrupacionesMaxima();

        /// <summary>
        /// IdAgrup has to be an integer in the query string. The bool result is written as
        /// unwrapped JSON true or false, because WrappedRequest leaves the response bare.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_AgrupacionesDuplicada?IdAgrup={IdAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool MediosMag_AgrupacionesDuplicada(int IdAgrup);

        /// <summary>
        /// Each of the four query variables is bound by name to the parameter of the same name.
        /// Renaming a parameter without renaming its placeholder in the template makes WCF reject
        /// the contract when the service opens.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMagConceptosFind?todos={todos}&CodConcepto={CodConcepto}&NomConcepto={NomConcepto}&Formato={Formato}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_Conceptos_NoRef> MediosMagConceptosFind(bool todos, string CodConcepto, string NomConcepto, string Formato);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Listar_MediosMag_Agrupaciones", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<MediosMag_Agrupaciones_NoRef> Listar_MediosMag_Agrupaciones();

        /// <summary>
        /// Unlike the SaveChanges set, insert, update and delete of agrupaciones each have their
        /// own template and all use POST. Here the path, not the verb, picks the action.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "insertar_MediosMag_Agrupaciones", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        MediosMag_Agrupaciones_NoRef insertar_MediosMag_Agrupaciones(MediosMag_Agrupaciones_NoRef p_MediosMag_Agrupaciones);

        /// <summary>
        /// Returns the MediosMag_Agrupaciones_NoRef object as JSON, whereas
        /// MediosMag_AgrupacionesSaveChanges_UPDATE answers the same input type with an
        /// EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "actualizar_MediosMag_Agrupaciones", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        MediosMag_Agrupaciones_NoRef actualizar_MediosMag_Agrupaciones(MediosMag_Agrupaciones_NoRef p_MediosMag_Agrupaciones);

        /// <summary>
        /// With a void result, a successful call answers with an empty body, so the client has
        /// nothing to read back.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "eliminar_MediosMag_Agrupaciones", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void eliminar_MediosMag_Agrupaciones(MediosMag_Agrupaciones_NoRef p_MediosMag_Agrupaciones);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Listar_MediosMag_Conceptos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<MediosMag_Conceptos_NoRef> Listar_MediosMag_Conceptos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Listar_MediosMag_Conceptos_Convenciones", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<MediosMag_Convenciones_NoRef> Listar_MediosMag_Conceptos_Convenciones();

        /// <summary>
        /// Update and insert for CuentasFormato are plain POSTs with distinct templates that return
        /// the entity. The MediosMag_CuentasFormatoSaveChanges set below covers the same type by
        /// verb and returns an EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "actualizar_MediosMag_CuentasFormato", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        MediosMag_CuentasFormato_NoRef actualizar_MediosMag_CuentasFormato(MediosMag_CuentasFormato_NoRef p_MediosMag_CuentasFormato);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "insertar_MediosMag_CuentasFormato", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        MediosMag_CuentasFormato_NoRef insertar_MediosMag_CuentasFormato(MediosMag_CuentasFormato_NoRef p_MediosMag_CuentasFormato);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "eliminar_MediosMag_CuentasFormato", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void eliminar_MediosMag_CuentasFormato(MediosMag_CuentasFormato_NoRef p_MediosMag_CuentasFormato);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_ConvencionesFind?todos={todos}&idconvencion={idconvencion}&tipo={tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_Convenciones_NoRef> MediosMag_ConvencionesFind(bool todos, string idconvencion, string tipo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosVersionesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VersionesMediosUI> MediosVersionesFillCombos();

        /// <summary>
        /// CuentasFormato SaveChanges set: one template, where POST, PUT and DELETE select create,
        /// update and delete. Each reads the whole MediosMag_CuentasFormato_NoRef from the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MediosMag_CuentasFormatoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasFormatoSaveChanges_CREATE(MediosMag_CuentasFormato_NoRef medCuen);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MediosMag_CuentasFormatoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasFormatoSaveChanges_UPDATE(MediosMag_CuentasFormato_NoRef medCuen);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MediosMag_CuentasFormatoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasFormatoSaveChanges_DELETE(MediosMag_CuentasFormato_NoRef medCuen);

        /// <summary>
        /// idFormato is an int bound from the query string, while the ById variant below takes
        /// idConceptos as one string. Both return VersionesMediosUI items rather than
        /// EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosConceptosFillCombos?idFormato={idFormato}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VersionesMediosUI> MediosConceptosFillCombos(int idFormato);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosConceptosFillCombosById?idConceptos={idConceptos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VersionesMediosUI> MediosConceptosFillCombosById(string idConceptos);

        /// <summary>
        /// IdVersion is text here, unlike the int idVers of MediosMag_IncluirMovContablesGet, so a
        /// value that is not a number causes no binding error.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_CuentasFormatosFind?todos={todos}&IdVersion={IdVersion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_CuentasFormato_NoRef> MediosMag_CuentasFormatosFind(bool todos, string IdVersion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_CuentasEspecialesFind?todos={todos}&IdVersion={IdVersion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_Cuentas_Especiales_NoRef> MediosMag_CuentasEspecialesFind(bool todos, string IdVersion);

        /// <summary>
        /// CuentasEspeciales SaveChanges set, built like the others: one template, the verb selects
        /// the action, and the MediosMag_Cuentas_Especiales_NoRef body is read whole.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MediosMag_CuentasEspecialesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges_CREATE(MediosMag_Cuentas_Especiales_NoRef cuenEsp);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MediosMag_CuentasEspecialesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges_UPDATE(MediosMag_Cuentas_Especiales_NoRef cuenEsp);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MediosMag_CuentasEspecialesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges_DELETE(MediosMag_Cuentas_Especiales_NoRef cuenEsp);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosFormatosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VersionesMediosUI> MediosFormatosFillCombos();

        /// <summary>
        /// idCuenta has to parse as an int. A value outside the Int32 range fails conversion, and
        /// the method is not called.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VMediosMagnet_CuentasGet?idCuenta={idCuenta}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VMediosMag_Cuent_NoRef> VMediosMagnet_CuentasGet(int idCuenta);

        /// <summary>
        /// Eight query variables in one GET. fechaIni and fechaFin travel as raw strings, so
        /// binding imposes no date format. empresas, docsExc, tercero and IdCliEx are free text as
        /// well, and only IdVersion (int) and detallar (bool) are converted. The rows come back as
        /// one JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetMediosMagneticos?IdVersion={IdVersion}&fechaIni={fechaIni}&fechaFin={fechaFin}&empresas={empresas}&docsExc={docsExc}&tercero={tercero}&IdCliEx={IdCliEx}&detallar={detallar}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<GetMediosMagneticos_Result_NoRef> GetMediosMagneticos(int IdVersion, string fechaIni, string fechaFin, string empresas, string docsExc, string tercero, string IdCliEx, bool detallar);

    }
}
