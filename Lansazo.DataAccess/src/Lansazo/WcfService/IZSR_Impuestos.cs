using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Impuestos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Impuestos
    {
        /// <summary>
        /// This is WrappedRequest with eleven parameters, so the POST body is one JSON object whose
        /// members carry the parameter names, e.g. {"fechaIni":...,"renglones":[...],"factor":1}.
        /// Under WCF's default DataContractJsonSerializer both dictionaries travel as arrays of
        /// {"Key":..,"Value":..} pairs, not as JSON objects. A client that sends {"1":"x"} for
        /// renglones therefore does not bind as intended.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ValorImpto", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<int, decimal> ValorImpto(string fechaIni, string fechaFin, string Empresas, Dictionary<int, string> renglones, string funcion, string version, string idCliExc, string idCiudad, string IdCliente, string idEmpresa, int factor);

        /// <summary>
        /// WCF converts idVersion from query text to int before the call. A non-numeric value fails
        /// the request, and the implementation never runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetImptos?idVersion={idVersion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Impuestos_Renglones_NoRef> GetImptos(int idVersion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImptosVersionesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ImptosVersionesFillCombos();

        /// <summary>
        /// With Bare style the JSON body is the impto object itself. The PUT and DELETE forms below
        /// share this URI and differ only by verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ImptosRenglonesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ImptosRenglonesSaveChanges_CREATE(Impuestos_Renglones_NoRef impto);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ImptosRenglonesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ImptosRenglonesSaveChanges_UPDATE(Impuestos_Renglones_NoRef impto);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ImptosRenglonesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ImptosRenglonesSaveChanges_DELETE(Impuestos_Renglones_NoRef impto);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImpuestosVersionesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Impuestos_Versiones_NoRef> ImpuestosVersionesGet(string ids);

        /// <summary>
        /// There is no argument. The int is returned as a bare JSON number, because only the
        /// request side is wrapped.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImpuestosVersionesMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ImpuestosVersionesMaxima();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ImpuestosVersionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ImpuestosVersionesSaveChanges_CREATE(Impuestos_Versiones_NoRef imp);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ImpuestosVersionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ImpuestosVersionesSaveChanges_UPDATE(Impuestos_Versiones_NoRef imp);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ImpuestosVersionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ImpuestosVersionesSaveChanges_DELETE(Impuestos_Versiones_NoRef imp);

        /// <summary>
        /// Imp must convert to int. Query variables bind to parameters by name, so the template
        /// name and the parameter name must change together.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImpuestosVersionesDuplicada?Imp={Imp}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ImpuestosVersionesDuplicada(int Imp);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImpuestosTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ImpuestosTiposFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImpuestosVersionesFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Impuestos_Versiones_NoRef> ImpuestosVersionesFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// All seven query values are strings, so dates, ids and company lists arrive as raw text
        /// for the implementation to parse. The template variable names, such as txrfechaIni,
        /// txtCiud and idcli, are the parameter names and must stay in step with them.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ValorImptoDet?txrfechaIni={txrfechaIni}&txtfechaFin={txtfechaFin}&txtEmpresas={txtEmpresas}&funcion={funcion}&txtIdCliExc={txtIdCliExc}&txtCiud={txtCiud}&idcli={idcli}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GenerarImptosDet_Result_NoRef> ValorImptoDet(string txrfechaIni, string txtfechaFin, string txtEmpresas, string funcion, string txtIdCliExc, string txtCiud, string idcli);

    }
}
