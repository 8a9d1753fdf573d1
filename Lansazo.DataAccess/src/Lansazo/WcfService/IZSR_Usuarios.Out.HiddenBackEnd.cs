using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations stay out: their only wrappers (LansazoServiceRest.UsuariosSaveChanges.cs) save through Common.UsuariosSaveChanges (Common.UsuariosSaveChanges.cs), which stays out: it logs through the encoded message Mensajes.Error_Global_Inesperado (a hidden string, rule: not decoded) and checks the user through ValidateUsuario2, whose system-record and password rules no file tells.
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
