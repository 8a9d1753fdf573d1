using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_Clientes
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosTareasDeleteAll?idtarea={idtarea}&idgenerico={idgenerico}&idusuario={idusuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UsuariosTareasDeleteAll(int idtarea, int idgenerico, int idusuario);
    }
}
