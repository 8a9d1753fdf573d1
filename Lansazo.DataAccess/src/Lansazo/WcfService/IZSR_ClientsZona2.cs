using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ClientsZona2: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ClientsZona2
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona2Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Zona2_NoRef> ClientesZona2Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesZona2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona2SaveChanges_CREATE(Clientes_Zona2_NoRef ClienteZona2);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesZona2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona2SaveChanges_UPDATE(Clientes_Zona2_NoRef ClienteZona2);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesZona2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona2SaveChanges_DELETE(Clientes_Zona2_NoRef ClienteZona2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona2Duplicada?IdZon2={IdZon2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesZona2Duplicada(int IdZon2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona2Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ClientesZona2Maxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona2Find?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Zona2_NoRef> ClientesZona2Find(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona2FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesZona2FillsCombos();
    }
}
