using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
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
