using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Cuentas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasTiposPucGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Cuentas_TiposPuc_NoRef> CuentasTiposPucGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CuentasTiposPucSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CuentasTiposPucSaveChanges_CREATE(Cuentas_TiposPuc_NoRef tipoPuc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CuentasTiposPucSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CuentasTiposPucSaveChanges_UPDATE(Cuentas_TiposPuc_NoRef tipoPuc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CuentasTiposPucSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CuentasTiposPucSaveChanges_DELETE(Cuentas_TiposPuc_NoRef tipoPuc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuentasTiposPucFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Cuentas_TiposPuc_NoRef> CuentasTiposPucFind(bool todos, string codigo, string descripcion);
    }
}
