using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of InventariosAgrup1: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_InventariosAgrup1
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup1Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Agrup1_NoRef> InventariosAgrup1Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosAgrup1SaveChanges_CREATE(Inventarios_Agrup1_NoRef InvenAgr1);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosAgrup1SaveChanges_UPDATE(Inventarios_Agrup1_NoRef InvenAgr1);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosAgrup1SaveChanges_DELETE(Inventarios_Agrup1_NoRef InvenAgr1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup1Duplicada?InvenAgr1={InvenAgr1}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InventariosAgrup1Duplicada(int InvenAgr1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup1Find?todos={todos}&id={id}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Agrup1_NoRef> InventariosAgrup1Find(bool todos, string id, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup1Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InventariosAgrup1Maxima();

    }
}
