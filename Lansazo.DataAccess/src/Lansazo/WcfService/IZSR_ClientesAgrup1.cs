using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ClientesAgrup1: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public interface IZSR_ClientesAgrup1
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup1Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Agrup1_NoRef> ClientesAgrup1Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesAgrup1SaveChanges_CREATE(Clientes_Agrup1_NoRef ClienteAgrup1);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesAgrup1SaveChanges_UPDATE(Clientes_Agrup1_NoRef ClienteAgrup1);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesAgrup1SaveChanges_DELETE(Clientes_Agrup1_NoRef ClienteAgrup1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup1Duplicada?CliAgrup1={CliAgrup1}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesAgrup1Duplicada(int CliAgrup1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup1Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesAgrup1Maxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup1Find?todos={todos}&codigo={codigo}&descripcion={descripcion}&IdMetMora={IdMetMora}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Agrup1_NoRef> ClientesAgrup1Find(bool todos, string codigo, string descripcion, string IdMetMora);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesAgrup1FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesAgrup1FillsCombos();
    }
}
