using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of EmpresasActividades: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_EmpresasActividades
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasActivGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Empresas_ActividadesEcon_NoRef> EmpresasActivGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EmpresasActivSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EmpresasActivSaveChanges_CREATE(Empresas_ActividadesEcon_NoRef EmpreAct);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EmpresasActivSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EmpresasActivSaveChanges_UPDATE(Empresas_ActividadesEcon_NoRef EmpreAct);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EmpresasActivSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EmpresasActivSaveChanges_DELETE(Empresas_ActividadesEcon_NoRef EmpreAct);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasActivDuplicada?idActiv={idActiv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EmpresasActivDuplicada(int idActiv);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasActivMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int EmpresasActivMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasActivFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Empresas_ActividadesEcon_NoRef> EmpresasActivFind(bool todos, string codigo, string descripcion);

    }
}
