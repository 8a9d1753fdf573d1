using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_AlertasPermisosUsuarios
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PermisosAlertasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 PermisosAlertasSaveChanges_CREATE(Permisos_Alertas_NoRef Alert, int Del);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PermisosAlertasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 PermisosAlertasSaveChanges_UPDATE(Permisos_Alertas_NoRef Alert, int Del);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PermisosAlertasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 PermisosAlertasSaveChanges_DELETE(Permisos_Alertas_NoRef Alert, int Del);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasGet?Ids={Ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Permisos_Alertas_NoRef> PermisosAlertasGet(string Ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasFind?Todos={Todos}&Descripcion={Descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Permisos_Alertas_NoRef> PermisosAlertasFind(bool Todos, string Descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasReminders?IdUsuario={IdUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetPermisosAlertas_Result_NoRef> PermisosAlertasReminders(int IdUsuario);
    }
}
