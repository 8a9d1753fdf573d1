using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_GestionBaseDeDatos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DeleteTablesDB?idDocumentos={idDocumentos}&gruposEliminar={gruposEliminar}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceInfoGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        LicenceInfoUI LicenceInfoGet();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceConnectionUserLogOff?idConexion={idConexion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LicenceConnectionUserLogOff(string idConexion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceConnectionUserGet?todos={todos}&esActivo={esActivo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo);
    }
}
