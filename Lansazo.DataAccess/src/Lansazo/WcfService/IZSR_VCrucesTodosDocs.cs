/*
 * Declares the REST face of the cross-document operations: GET queries that find documents, source
 * cross movements and stock on hand, and a POST that records a cross. WCF's web HTTP layer matches
 * each request path against the UriTemplate, converts the query-string values to the parameter
 * types and serializes the return value as JSON. The implementing class supplies all behaviour; no
 * state or call order is shared here.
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
    /// REST contract of VCrucesTodosDocs: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_VCrucesTodosDocs
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VCruces_TodosDocsFind?todos={todos}&idCliente={idCliente}&idDocumento={idDocumento}&excluir={excluir}&idEncab={idEncab}&idCentroC={idCentroC}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VCruces_TodosDocs_NoRef> VCruces_TodosDocsFind(bool todos, string idCliente, string idDocumento, string excluir, string idEncab, string idCentroC);

        /// <summary>
        /// With WrappedRequest and several parameters, the JSON body must be one object whose
        /// members carry the parameter names, such as Cruces, idEncab and fecha. The int result is
        /// whatever the implementation returns.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertarCruce", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InsertarCruce(List<CrucesUI> Cruces, string idEncab, int idEncabBasado, string idDocumento, string idCliente1, string idCliente2, DateTime fecha, DateTime fechaVence, int idMoneda, string nota, string idVende, bool esAgrup, string NotaMov, string IdBodegaTras);

        /// <summary>
        /// WCF converts idEncabMov from the query string before the method runs. A value that is
        /// not an integer fails at that step.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ExcluirCruce?idEncabMov={idEncabMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ExcluirCruce(int idEncabMov);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CrucesDocumentosDeleteALL?idEncabMov={idEncabMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI CrucesDocumentosDeleteALL(int idEncabMov);

        /// <summary>
        /// fechaCorte is taken as a plain string, so its date format is read by the implementation,
        /// not by WCF. The numeric arguments are still converted from text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetExistenciasPorProducto?fechaCorte={fechaCorte}&idInventario={idInventario}&idLote={idLote}&serial={serial}&idBodega={idBodega}&idEncabMov={idEncabMov}&tipo={tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        double GetExistenciasPorProducto(string fechaCorte, int idInventario, string idLote, string serial, int idBodega, int idEncabMov, string tipo);

        /// <summary>
        /// idMovs is a single string. Any list of movements it carries has to be encoded by the
        /// caller inside that one value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VCrucesOrigenGet?idMovs={idMovs}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VCruces_Origen_NoRef> VCrucesOrigenGet(string idMovs);

        /// <summary>
        /// esCruzado is the only typed filter here. The document list, number and cut-off date are
        /// passed through as strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDocsSinCruzar?docs={docs}&NumDoc={NumDoc}&fechaCorte={fechaCorte}&esCruzado={esCruzado}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetDocsSinCruzar_Result_NoRef> GetDocsSinCruzar(string docs, string NumDoc, string fechaCorte, bool esCruzado);

    }
}
