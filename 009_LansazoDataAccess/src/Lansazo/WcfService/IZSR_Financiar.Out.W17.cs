using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Financiar
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "FinanciarMov", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool FinanciarMov(List<FinanciarUI> list, string fechaIni, int CuotaAct);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetTablaAmortizacion?IdEncab={IdEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetTablaAmortizacion_Result_NoRef> GetTablaAmortizacion(int IdEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosAportesFijosGet?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Aportes_Fijos_NoRef> EncabezadosAportesFijosGet(int idEncab);
    }
}
