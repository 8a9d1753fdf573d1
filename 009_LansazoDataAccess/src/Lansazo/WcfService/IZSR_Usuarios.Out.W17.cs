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
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosFillsCombos?todos={todos}&esRol={esRol}&esEspecial={esEspecial}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> UsuariosFillsCombos(bool todos, string esRol, string esEspecial);
    }
}
