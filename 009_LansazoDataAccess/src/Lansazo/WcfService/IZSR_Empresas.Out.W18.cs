using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_Empresas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActividadesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> ActividadesFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActividadesFillsCombosById?idActiv={idActiv}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> ActividadesFillsCombosById(string idActiv, bool disable);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ActividadesUpdate?idActividad={idActividad}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ActividadesUpdate(string idActividad);
    }
}
