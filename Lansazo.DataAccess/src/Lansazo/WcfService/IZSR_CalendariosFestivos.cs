using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of CalendariosFestivos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_CalendariosFestivos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalendariosFestivosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Calendarios_Festivos_NoRef> CalendariosFestivosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CalendariosFestivosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CalendariosFestivosSaveChanges_CREATE(Calendarios_Festivos_NoRef calFest);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CalendariosFestivosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CalendariosFestivosSaveChanges_UPDATE(Calendarios_Festivos_NoRef calFest);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CalendariosFestivosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CalendariosFestivosSaveChanges_DELETE(Calendarios_Festivos_NoRef calFest);

    }
}
