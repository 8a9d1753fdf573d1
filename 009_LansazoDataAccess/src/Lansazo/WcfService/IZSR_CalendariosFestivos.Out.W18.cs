using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_CalendariosFestivos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalendariosFestivosFind?Todos={Todos}&Nombre={Nombre}&Descripcion={Descripcion}&Fecha={Fecha}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Calendarios_Festivos_NoRef> CalendariosFestivosFind(bool Todos, string Nombre, string Descripcion, string Fecha);
    }
}
