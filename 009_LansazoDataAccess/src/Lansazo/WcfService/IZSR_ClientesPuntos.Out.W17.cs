using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_ClientesPuntos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetClientesPuntos?fechaFin={fechaFin}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetClientesPuntos_Result_NoRef> GetClientesPuntos(string fechaFin, string idCliente);
    }
}
