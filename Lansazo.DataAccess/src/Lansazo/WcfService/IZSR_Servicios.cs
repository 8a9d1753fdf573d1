using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Servicios: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Servicios
    {
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ServiciosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ServiciosSaveChanges_UPDATE(Inventarios_NoRef servicio);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ServiciosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ServiciosSaveChanges_DELETE(Inventarios_NoRef servicio);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ServiciosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}&contabilidad={contabilidad}&tipoident={tipoident}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_NoRef> ServiciosFind(bool todos, string codigo, string descripcion, string contabilidad, string tipoident);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ServiciosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Inventarios_NoRef> ServiciosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ServiciosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ServiciosSaveChanges_CREATE(Inventarios_NoRef servicio);
    }
}
