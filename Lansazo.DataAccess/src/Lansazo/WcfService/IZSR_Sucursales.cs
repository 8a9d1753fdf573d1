using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Sucursales: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Sucursales
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SucursalesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Sucursales_NoRef> SucursalesGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SucursalesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 SucursalesSaveChanges_CREATE(Sucursales_NoRef Sucursal);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "SucursalesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 SucursalesSaveChanges_UPDATE(Sucursales_NoRef Sucursal);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "SucursalesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 SucursalesSaveChanges_DELETE(Sucursales_NoRef Sucursal);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SucursalesDuplicada?IdSucur={IdSucur}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool SucursalesDuplicada(int IdSucur);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SucursalesFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Sucursales_NoRef> SucursalesFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SucursalesMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int SucursalesMaximo();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SucursalesFillsCombosById?IdSucursal={IdSucursal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> SucursalesFillsCombosById(int IdSucursal);

    }
}
