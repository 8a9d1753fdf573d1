using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_InterfacesLlaves
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InterfacesLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int InterfacesLLavesSaveChanges_CREATE(Interfaces_Llaves_NoRef llave);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InterfacesLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int InterfacesLLavesSaveChanges_UPDATE(Interfaces_Llaves_NoRef llave);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InterfacesLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int InterfacesLLavesSaveChanges_DELETE(Interfaces_Llaves_NoRef llave);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InterfacesLLavesValoresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InterfacesLLavesValoresSaveChanges_CREATE(Interfaces_LlavesValores_NoRef valor, bool esDelete);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InterfacesLLavesValoresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InterfacesLLavesValoresSaveChanges_UPDATE(Interfaces_LlavesValores_NoRef valor, bool esDelete);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InterfacesLLavesValoresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InterfacesLLavesValoresSaveChanges_DELETE(Interfaces_LlavesValores_NoRef valor, bool esDelete);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InterfaceRestringidoPorLLave", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string[] InterfaceRestringidoPorLLave(MemoryStream streamOjb, string txtobj, int idInterface);
    }
}
