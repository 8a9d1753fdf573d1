using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Usuarios
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "UsuariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 UsuariosSaveChanges_CREATE(Usuarios_NoRef usua);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UsuariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 UsuariosSaveChanges_UPDATE(Usuarios_NoRef usua);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "UsuariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 UsuariosSaveChanges_DELETE(Usuarios_NoRef usua);
    }
}
