using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of InventariosAgrup2: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_InventariosAgrup2
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup2Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Agrup2_NoRef> InventariosAgrup2Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosAgrup2SaveChanges_CREATE(Inventarios_Agrup2_NoRef InvenAgr2);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosAgrup2SaveChanges_UPDATE(Inventarios_Agrup2_NoRef InvenAgr2);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosAgrup2SaveChanges_DELETE(Inventarios_Agrup2_NoRef InvenAgr2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup2Duplicada?InvenAgr2={InvenAgr2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InventariosAgrup2Duplicada(int InvenAgr2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup2Find?todos={todos}&id={id}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Agrup2_NoRef> InventariosAgrup2Find(bool todos, string id, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup2Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InventariosAgrup2Maxima();

    }
}
