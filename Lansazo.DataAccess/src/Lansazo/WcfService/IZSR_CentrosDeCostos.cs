/*
 * Maps the CentroC and CentroCostos REST endpoints, plus SucursalesFillsCombos and
 * SucursalesGetDir, onto methods that LansazoServiceRest implements under the shared contract
 * name. The reads, searches, the duplicate test and the maximum query are GETs fed only from the
 * query string, with no request body. CentroCSaveChanges is one URI serving three operations
 * chosen by verb, each taking a CentroCostos_NoRef as the whole JSON body. Replies are the return
 * values serialized directly as JSON, so an IEnumerable becomes a JSON array and an int or bool a
 * bare value.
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
    /// REST contract of CentrosDeCostos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_CentrosDeCostos
    {
        /// <summary>
        /// ids is bound as a single unparsed string; any list format inside it is read by the
        /// implementation, not by WCF.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CentroCostos_NoRef> CentroCGet(string ids);

        /// <summary>
        /// The POST, PUT and DELETE forms share the CentroCSaveChanges template, so the verb alone
        /// selects the method. Bare style means the body is the cc object itself with no enclosing
        /// member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CentroCSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CentroCSaveChanges_CREATE(CentroCostos_NoRef cc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CentroCSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CentroCSaveChanges_UPDATE(CentroCostos_NoRef cc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CentroCSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CentroCSaveChanges_DELETE(CentroCostos_NoRef cc);

        /// <summary>
        /// ccd is converted to int by WCF before the call: a non-numeric value fails the request,
        /// and a missing ccd binds as 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCDuplicado?ccd={ccd}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CentroCDuplicado(int ccd);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCostosFind?todos={todos}&id={id}&descripcion={descripcion}&sucursal={sucursal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CentroCostos_NoRef> CentroCostosFind(bool todos, string id, string descripcion, string sucursal);

        /// <summary>
        /// The int result is written as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCostosMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int CentroCostosMaximo();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCostosFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CentroCostosFillsCombos();

        /// <summary>
        /// IdCentroC is a plain string, unlike the int ccd of CentroCDuplicado, so no numeric check
        /// happens at the WCF layer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCostosFillsCombosById?IdCentroC={IdCentroC}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CentroCostosFillsCombosById(string IdCentroC);

        /// <summary>
        /// The two Sucursales operations take no arguments, so their URIs have no query part and
        /// any query string sent is not bound to a parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SucursalesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> SucursalesFillsCombos();

        /// <summary>
        /// The IEnumerable result is serialized as a JSON array of Sucursales_NoRef objects.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SucursalesGetDir", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Sucursales_NoRef> SucursalesGetDir();

    }
}
