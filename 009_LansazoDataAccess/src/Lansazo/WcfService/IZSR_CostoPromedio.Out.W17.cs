using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_CostoPromedio
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CostoPromedioRowsDet?fechaIni={fechaIni}&fechaFin={fechaFin}&esTodos={esTodos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetCostoPromedioDet_Result_NoRef> CostoPromedioRowsDet(string fechaIni, string fechaFin, bool esTodos);
    }
}
