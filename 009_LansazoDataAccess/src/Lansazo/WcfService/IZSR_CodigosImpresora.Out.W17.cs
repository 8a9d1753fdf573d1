using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_CodigosImpresora
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigosImpresorasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Codigos_Impresoras_NoRef> CodigosImpresorasGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CodigosImpresorasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CodigosImpresorasSaveChanges_CREATE(Codigos_Impresoras_NoRef cod);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CodigosImpresorasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CodigosImpresorasSaveChanges_UPDATE(Codigos_Impresoras_NoRef cod);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CodigosImpresorasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CodigosImpresorasSaveChanges_DELETE(Codigos_Impresoras_NoRef cod);
    }
}
