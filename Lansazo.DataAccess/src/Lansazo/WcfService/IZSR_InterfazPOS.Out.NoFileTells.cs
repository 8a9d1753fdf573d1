using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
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
