using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of RIPS: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_RIPS
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Rips_TiposAfiliacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_TiposAfiliacionSaveChanges_CREATE(Rips_TiposAfiliacion_NoRef rta);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Rips_TiposAfiliacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_TiposAfiliacionSaveChanges_UPDATE(Rips_TiposAfiliacion_NoRef rta);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Rips_TiposAfiliacionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int Rips_TiposAfiliacionSaveChanges_DELETE(Rips_TiposAfiliacion_NoRef rta);

    }
}
