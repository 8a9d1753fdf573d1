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
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaRipsGet?IdHistoria={IdHistoria}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetClienteHistDiag_Result_NoRef> HistoriaClinicaRipsGet(string IdHistoria);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "HistoriaClinicaReportes", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Historia_Clinica> HistoriaClinicaReportes(DateTime fechaini, DateTime FechaFin, int tipo, object valor, string[] Mpubli);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaDeleteALL?IdHist={IdHist}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool HistoriaClinicaDeleteALL(int IdHist);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaObtenerMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int HistoriaClinicaObtenerMaximo();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ContactoHistClinicaSaveChange", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ContactoHistClinicaSaveChange(Clientes_Historia_Clinica_Contactos_NoRef cont, bool esDelete);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesContactosHistGet?idcont={idcont}&idhist={idhist}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> ClientesContactosHistGet(int idcont, int idhist);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Clientes_HistoriaClinica_Evolucion_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges_CREATE(Clientes_Historia_Clinica_Evolucion_NoRef GEvolucion);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Clientes_HistoriaClinica_Evolucion_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges_UPDATE(Clientes_Historia_Clinica_Evolucion_NoRef GEvolucion);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Clientes_HistoriaClinica_Evolucion_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges_DELETE(Clientes_Historia_Clinica_Evolucion_NoRef GEvolucion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Evolucion_ClinicaGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Historia_Clinica_Evolucion_NoRef> Evolucion_ClinicaGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Citas_ClinicaGet?IdGen={IdGen}&IdInter={IdInter}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Usuarios_Tareas_NoRef> Citas_ClinicaGet(string IdGen, int IdInter);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Clientes_HistoriaClinica_GridCitas_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges_CREATE(Usuarios_Tareas_NoRef GCita);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Clientes_HistoriaClinica_GridCitas_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges_UPDATE(Usuarios_Tareas_NoRef GCita);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Clientes_HistoriaClinica_GridCitas_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_GridCitas_SaveChanges_DELETE(Usuarios_Tareas_NoRef GCita);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Clientes_HistoriaClinica_Diagnosticos_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges_CREATE(Clientes_Historia_Clinica_Diagnostico_NoRef GDiagnostico);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Clientes_HistoriaClinica_Diagnosticos_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges_UPDATE(Clientes_Historia_Clinica_Diagnostico_NoRef GDiagnostico);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Clientes_HistoriaClinica_Diagnosticos_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Diagnosticos_SaveChanges_DELETE(Clientes_Historia_Clinica_Diagnostico_NoRef GDiagnostico);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Diagnostico_ClinicaGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Historia_Clinica_Diagnostico_NoRef> Diagnostico_ClinicaGet(string ids);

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
