using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ClientsZona3: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ClientsZona3
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona3Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Zona3_NoRef> ClientesZona3Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesZona3SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona3SaveChanges_CREATE(Clientes_Zona3_NoRef ClienteZona3);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesZona3SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona3SaveChanges_UPDATE(Clientes_Zona3_NoRef ClienteZona3);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesZona3SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona3SaveChanges_DELETE(Clientes_Zona3_NoRef ClienteZona3);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona3Duplicada?IdZon3={IdZon3}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesZona3Duplicada(int IdZon3);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona3Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesZona3Maxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona3Find?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Zona3_NoRef> ClientesZona3Find(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona3FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesZona3FillsCombos();
    }
}
