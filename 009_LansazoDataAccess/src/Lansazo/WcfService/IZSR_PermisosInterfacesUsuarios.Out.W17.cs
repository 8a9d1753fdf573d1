using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_PermisosInterfacesUsuarios
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPermisosUsuarios_Result?IdUsuario={IdUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetPermisosUsuarios_Result_NoRef> GetPermisosUsuarios_Result(int IdUsuario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPermisosControlesPorUsuarioeInterface?idusuario={idusuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<PermisosControlesUI> GetPermisosControlesPorUsuarioeInterface(int idusuario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPermisosControlesPorUsuarioGrid?idusuario={idusuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Permisos_ControlesPorUsuarios_Grid_NoRef> GetPermisosControlesPorUsuarioGrid(int idusuario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPermisosPorUsuarioeInterface?idusuario={idusuario}&idcontrol={idcontrol}&idinterface={idinterface}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        PermisosControlesUI GetPermisosPorUsuarioeInterface(int idusuario, int idcontrol, int idinterface);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PermisosPorControlSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool PermisosPorControlSaveChanges_UPDATE(PermisosControlesUI perCon);
    }
}
