using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_ClientsZona2
    {
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesZona2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona2SaveChanges_UPDATE(Clientes_Zona2_NoRef ClienteZona2);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesZona2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesZona2SaveChanges_DELETE(Clientes_Zona2_NoRef ClienteZona2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesZona2Find?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Zona2_NoRef> ClientesZona2Find(bool todos, string codigo, string descripcion);
    }
}
