using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_ActivosFijos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetProyeccionesActivosPend?IdActivos={IdActivos}&Fecha={Fecha}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetProyeccionesActivosPend_Result_NoRef> GetProyeccionesActivosPend(string IdActivos, string Fecha);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetActivosFijosAgrupados?fecha={fecha}&idActivo={idActivo}&cuentas={cuentas}&esAgrup={esAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetActivosFijosAgrup_Result_NoRef> GetActivosFijosAgrupados(string fecha, string idActivo, string cuentas, bool esAgrup);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetActivosFijosDet?fecha={fecha}&idActivo={idActivo}&cuentas={cuentas}&esAgrup={esAgrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetActivosFijosDet_Result_NoRef> GetActivosFijosDet(string fecha, string idActivo, string cuentas, bool esAgrup);
    }
}
