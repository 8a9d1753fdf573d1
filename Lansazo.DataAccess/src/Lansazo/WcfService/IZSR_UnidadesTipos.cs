using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of UnidadesTipos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_UnidadesTipos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesTiposGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Unidades_Tipos_NoRef> UnidadesTiposGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UnidadesTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 UnidadesTiposSaveChanges_CREATE(Inventarios_Unidades_Tipos_NoRef Tipounidad);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UnidadesTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 UnidadesTiposSaveChanges_UPDATE(Inventarios_Unidades_Tipos_NoRef Tipounidad);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "UnidadesTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 UnidadesTiposSaveChanges_DELETE(Inventarios_Unidades_Tipos_NoRef Tipounidad);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesTiposMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int UnidadesTiposMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesTiposDuplicada?idTipoUni={idTipoUni}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UnidadesTiposDuplicada(int idTipoUni);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UnidadesTiposFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Unidades_Tipos_NoRef> UnidadesTiposFind(bool todos, string codigo, string descripcion);

    }
}
