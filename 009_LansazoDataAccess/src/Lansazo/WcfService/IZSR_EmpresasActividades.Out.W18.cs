using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_EmpresasActividades
    {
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
