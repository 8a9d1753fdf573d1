using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ClientesAgrup2: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public interface IZSR_ClientesAgrup2
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup2Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Clientes_Agrup2_NoRef> ClientesAgrup2Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesAgrup2SaveChanges_CREATE(Clientes_Agrup2_NoRef ClienteAgrup2);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesAgrup2SaveChanges_UPDATE(Clientes_Agrup2_NoRef ClienteAgrup2);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesAgrup2SaveChanges_DELETE(Clientes_Agrup2_NoRef ClienteAgrup2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup2Duplicada?CliAgrup2={CliAgrup2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesAgrup2Duplicada(int CliAgrup2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup2Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesAgrup2Maxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup2Find?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Agrup2_NoRef> ClientesAgrup2Find(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup2FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesAgrup2FillsCombos();
    }
}
