using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Contabilizaciones
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "contabilizarDoc_Validar?fechaIni={fechaIni}&fechaFin={fechaFin}&prefDoc={prefDoc}&comprobIni={comprobIni}&comprobFin={comprobFin}&maestroCuentas={maestroCuentas}&maestroTerceros={maestroTerceros}&maestroCentroCosto={maestroCentroCosto}&deLaEmpresa={deLaEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<ContabilizarDoc_Validar_Result_NoRef> contabilizarDoc_Validar(DateTime fechaIni, DateTime fechaFin, string prefDoc, string comprobIni, string comprobFin, bool maestroCuentas, bool maestroTerceros, bool maestroCentroCosto, bool deLaEmpresa);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "generarCrucesCont?fecha1={fecha1}&fecha2={fecha2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GenerarCrucesCont_Result_NoRef> generarCrucesCont(string fecha1, string fecha2);
    }
}
