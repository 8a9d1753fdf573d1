using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_Produccion
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionTiposGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Tipos_NoRef> ProduccionTiposGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionTiposFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Tipos_NoRef> ProduccionTiposFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionProcesosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Procesos_NoRef> ProduccionProcesosGet(string ids);
    }
}
