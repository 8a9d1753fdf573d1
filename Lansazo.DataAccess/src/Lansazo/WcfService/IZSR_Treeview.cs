using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Treeview: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public interface IZSR_Treeview
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCostosCantidadCaracteres", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string[] CentroCostosCantidadCaracteres();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "lista_Centros", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<string> lista_Centros();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCostoCentroNombre?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string CentroCostoCentroNombre(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCostosNodosPadre", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<string> CentroCostosNodosPadre();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCostosNodosHijo?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<string> CentroCostosNodosHijo(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CentroCostosCantidadNodosPermitida", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int CentroCostosCantidadNodosPermitida();
    }
}
