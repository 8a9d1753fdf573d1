using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Inventarios_Balanzas
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "BalanzasTramasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int BalanzasTramasSaveChanges_CREATE(Inventarios_Balanzas_Tramas_NoRef BalTra);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "BalanzasTramasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int BalanzasTramasSaveChanges_UPDATE(Inventarios_Balanzas_Tramas_NoRef BalTra);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "BalanzasTramasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int BalanzasTramasSaveChanges_DELETE(Inventarios_Balanzas_Tramas_NoRef BalTra);
    }
}
