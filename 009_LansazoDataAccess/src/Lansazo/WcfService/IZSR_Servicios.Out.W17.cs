using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Servicios
    {
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ServiciosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ServiciosSaveChanges_UPDATE(Inventarios_NoRef servicio);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ServiciosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ServiciosSaveChanges_DELETE(Inventarios_NoRef servicio);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ServiciosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}&contabilidad={contabilidad}&tipoident={tipoident}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_NoRef> ServiciosFind(bool todos, string codigo, string descripcion, string contabilidad, string tipoident);
    }
}
