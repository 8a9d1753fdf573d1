using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_EncabezadosMov
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MovCrucesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool MovCrucesSaveChanges_CREATE(Encabezados_Mov_Cruces_NoRef cruc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MovCrucesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool MovCrucesSaveChanges_UPDATE(Encabezados_Mov_Cruces_NoRef cruc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MovCrucesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool MovCrucesSaveChanges_DELETE(Encabezados_Mov_Cruces_NoRef cruc);
    }
}
