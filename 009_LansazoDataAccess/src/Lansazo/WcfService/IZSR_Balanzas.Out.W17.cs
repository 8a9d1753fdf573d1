using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Balanzas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzaGetDatosConfiguracion?nomEquipo={nomEquipo}&macAdress={macAdress}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_Balanzas_NoRef> BalanzaGetDatosConfiguracion(string nomEquipo, string macAdress);
    }
}
