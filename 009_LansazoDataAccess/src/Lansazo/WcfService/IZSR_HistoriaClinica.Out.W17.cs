using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_HistoriaClinica
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "HistoriaClinicaReportes", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Historia_Clinica> HistoriaClinicaReportes(DateTime fechaini, DateTime FechaFin, int tipo, object valor, string[] Mpubli);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetHistClinControlPaciente?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<HistClinControlPaciente_Result_NoRef> GetHistClinControlPaciente(DateTime fechaInicial, DateTime fechaFinal);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetHistClinControlEvolucion?agendigCita={agendigCita}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<HistClinEvolucion_Result_NoRef> GetHistClinControlEvolucion(string agendigCita);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Rips_DiagnosticosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<Lansazo.DataAccess.EntidadBaseUI> Rips_DiagnosticosFillCombos();
    }
}
