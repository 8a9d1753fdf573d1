using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
    public partial interface IZSR_HistoriaClinica
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "HistoriaClinicaReportes", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Historia_Clinica> HistoriaClinicaReportes(DateTime fechaini, DateTime FechaFin, int tipo, object valor, string[] Mpubli);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetHistClinControlEvolucion?agendigCita={agendigCita}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<HistClinEvolucion_Result_NoRef> GetHistClinControlEvolucion(string agendigCita);
    }
}
