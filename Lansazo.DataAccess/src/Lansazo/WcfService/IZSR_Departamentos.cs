using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Departamentos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Departamentos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DepartamentosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Departamentos_NoRef> DepartamentosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DepartamentoFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> DepartamentoFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DepartamentosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DepartamentosSaveChanges_CREATE(Departamentos_NoRef Deps);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "DepartamentosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DepartamentosSaveChanges_UPDATE(Departamentos_NoRef Deps);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "listarDepartamentos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Departamentos_NoRef> listarDepartamentos();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "insertarDepartamentos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void insertarDepartamentos(Departamentos_NoRef pDepartamentos);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "actualizarDepartamentos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void actualizarDepartamentos(Departamentos_NoRef pDepartamentos);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "eliminarDepartamentos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void eliminarDepartamentos(Departamentos_NoRef pDepartamentos);

    }
}
