using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_EmpresasActividades
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresasActivGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Empresas_ActividadesEcon_NoRef> EmpresasActivGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EmpresasActivSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EmpresasActivSaveChanges_CREATE(Empresas_ActividadesEcon_NoRef EmpreAct);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EmpresasActivSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EmpresasActivSaveChanges_UPDATE(Empresas_ActividadesEcon_NoRef EmpreAct);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EmpresasActivSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EmpresasActivSaveChanges_DELETE(Empresas_ActividadesEcon_NoRef EmpreAct);
    }
}
