using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_InterfazPOS
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InterfazPosItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI InterfazPosItemsSaveChanges_CREATE(VItemsPos item);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InterfazPosItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI InterfazPosItemsSaveChanges_UPDATE(VItemsPos item);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InterfazPosItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI InterfazPosItemsSaveChanges_DELETE(VItemsPos item);
    }
}
