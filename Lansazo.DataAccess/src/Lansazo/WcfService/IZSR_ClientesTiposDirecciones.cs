using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ClientesTiposDirecciones: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ClientesTiposDirecciones
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposDireccionesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_TiposDireccion_NoRef> ClientesTiposDireccionesGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesTiposDireccionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_CREATE(Clientes_TiposDireccion_NoRef TipoDireccion);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesTiposDireccionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_UPDATE(Clientes_TiposDireccion_NoRef TipoDireccion);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesTiposDireccionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_DELETE(Clientes_TiposDireccion_NoRef TipoDireccion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposDireccionesMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesTiposDireccionesMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposDireccionesDuplicada?IdTipDir={IdTipDir}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesTiposDireccionesDuplicada(int IdTipDir);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposDireccionesFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_TiposDireccion_NoRef> ClientesTiposDireccionesFind(bool todos, string codigo, string descripcion);

    }
}
