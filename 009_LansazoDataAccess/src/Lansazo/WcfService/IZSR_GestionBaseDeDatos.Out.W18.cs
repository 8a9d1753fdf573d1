using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_GestionBaseDeDatos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LicenceConnectionUserCheckIfIsAlive?idConexion={idConexion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool? LicenceConnectionUserCheckIfIsAlive(string idConexion);
    }
}
