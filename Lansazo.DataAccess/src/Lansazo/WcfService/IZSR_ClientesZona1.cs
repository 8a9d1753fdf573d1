using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ClientesZona1: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ClientesZona1
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona1Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Zona1_NoRef> ClientesZona1Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesZona1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona1SaveChanges_CREATE(Clientes_Zona1_NoRef ClienteZona1);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesZona1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona1SaveChanges_UPDATE(Clientes_Zona1_NoRef ClienteZona1);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesZona1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona1SaveChanges_DELETE(Clientes_Zona1_NoRef ClienteZona1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona1Duplicada?IdZon1={IdZon1}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesZona1Duplicada(int IdZon1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona1Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesZona1Maxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona1Find?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Zona1_NoRef> ClientesZona1Find(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona1FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesZona1FillsCombos();

    }
}
