using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_PreciosPersonalizados
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PreciosPerFind?todos={todos}&IdSucursal={IdSucursal}&IdAgrup={IdAgrup}&IdInventario={IdInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Precios_Personalizados_NoRef> PreciosPerFind(bool todos, string IdSucursal, string IdAgrup, string IdInventario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PreciosPerGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Precios_Personalizados_NoRef> PreciosPerGet(string ids);
    }
}
