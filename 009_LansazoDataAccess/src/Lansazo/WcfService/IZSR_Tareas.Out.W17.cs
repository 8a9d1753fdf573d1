using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Tareas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SesionesSaldosFillCombos?idclientes={idclientes}&idInventarios={idInventarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> SesionesSaldosFillCombos(string idclientes, string idInventarios);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CalcularSesion", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CalcularSesion(Dictionary<int, bool> IdEncabMovs, int idTarea);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CitasClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CitasClientesSaveChanges_CREATE(Citas_Clientes_NoRef cli);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CitasClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CitasClientesSaveChanges_UPDATE(Citas_Clientes_NoRef cli);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CitasClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CitasClientesSaveChanges_DELETE(Citas_Clientes_NoRef cli);
    }
}
