using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_ClientsZona3
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona3Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Zona3_NoRef> ClientesZona3Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona3Find?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Zona3_NoRef> ClientesZona3Find(bool todos, string codigo, string descripcion);
    }
}
