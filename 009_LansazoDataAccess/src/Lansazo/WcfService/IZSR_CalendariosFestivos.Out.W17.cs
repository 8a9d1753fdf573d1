using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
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
