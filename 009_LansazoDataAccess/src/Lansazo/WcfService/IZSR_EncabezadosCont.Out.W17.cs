using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_EncabezadosCont
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_ContByDoc", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocCrucesGet?idencabcont={idencabcont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VIdAbonaCruces_NoRef> AbonaDocCrucesGet(int idencabcont);
    }
}
