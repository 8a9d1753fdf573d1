using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_ProduccionAgrup1
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProduccionAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup1SaveChanges_CREATE(Produccion_Agrup1_NoRef ProdAgr1);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProduccionAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup1SaveChanges_UPDATE(Produccion_Agrup1_NoRef ProdAgr1);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProduccionAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup1SaveChanges_DELETE(Produccion_Agrup1_NoRef ProdAgr1);
    }
}
