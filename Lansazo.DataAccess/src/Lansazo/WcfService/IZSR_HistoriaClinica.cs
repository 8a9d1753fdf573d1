/*
 * Declares the remaining HistoriaClinica operations: RIPS diagnoses, Evolucion, citas, Diagnostico
 * and Odontologia records, tooth states, Periodontograma, contacts, e-mail rows and
 * patient-control results. Most record types are written through a single path that accepts POST,
 * PUT and DELETE, each with a Bare body holding one entity. They are read back through a GET keyed
 * by an ids string or an int. Dispatch depends on verb plus template, so each _CREATE, _UPDATE or
 * _DELETE method must keep its verb.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of HistoriaClinica: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_HistoriaClinica
    {
        /// <summary>
        /// IdHistoria is a string here, while HistoriaClinicaDeleteALL takes an int.
        /// HistoriaClinicaRipsSaveChanges accepts a list of this same result type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaRipsGet?IdHistoria={IdHistoria}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetClienteHistDiag_Result_NoRef> HistoriaClinicaRipsGet(string IdHistoria);

        /// <summary>
        /// IdHist must parse as an int, or the request fails before the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaDeleteALL?IdHist={IdHist}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool HistoriaClinicaDeleteALL(int IdHist);

        /// <summary>
        /// An integer result with no inputs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaObtenerMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int HistoriaClinicaObtenerMaximo();

        /// <summary>
        /// Wrapped POST, unlike the Bare SaveChanges operations: the body object has members cont
        /// and esDelete, and the bool selects the action instead of the HTTP verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ContactoHistClinicaSaveChange", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ContactoHistClinicaSaveChange(Clientes_Historia_Clinica_Contactos_NoRef cont, bool esDelete);

        /// <summary>
        /// Two int query values; the reply is a JSON array of integers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesContactosHistGet?idcont={idcont}&idhist={idhist}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> ClientesContactosHistGet(int idcont, int idhist);

        /// <summary>
        /// The three verbs share this path, and each replies with an EntidadBaseUI.
        /// </summary>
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

        /// <summary>
        /// DELETE carries the whole Evolucion entity as its Bare body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Clientes_HistoriaClinica_Evolucion_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Evolucion_SaveChanges_DELETE(Clientes_Historia_Clinica_Evolucion_NoRef GEvolucion);

        /// <summary>
        /// ids is a single string, and how it lists several ids is up to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Evolucion_ClinicaGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Historia_Clinica_Evolucion_NoRef> Evolucion_ClinicaGet(string ids);

        /// <summary>
        /// IdGen is text and IdInter must parse as an int. Both bind by name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Citas_ClinicaGet?IdGen={IdGen}&IdInter={IdInter}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Usuarios_Tareas_NoRef> Citas_ClinicaGet(string IdGen, int IdInter);

        /// <summary>
        /// Citas are saved as Usuarios_Tareas_NoRef, the same type that Citas_ClinicaGet returns.
        /// </summary>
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

        /// <summary>
        /// Diagnostico records follow the same three-verb split on one path.
        /// </summary>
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

        /// <summary>
        /// Reads Diagnostico rows by an ids string, in the same way as Evolucion_ClinicaGet.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Diagnostico_ClinicaGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Historia_Clinica_Diagnostico_NoRef> Diagnostico_ClinicaGet(string ids);

        /// <summary>
        /// Reads Odontologia rows by an ids string. The type is written through
        /// Clientes_HistoriaClinica_Odontologia_SaveChanges.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Historia_Clinica_OdontologicaGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Historia_Clinica_Odontologia_NoRef> Historia_Clinica_OdontologicaGet(string ids);

        /// <summary>
        /// Bare entity body shared by POST, PUT and DELETE on one path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Clientes_HistoriaClinica_Odontologia_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Odontologia_SaveChanges_CREATE(Clientes_Historia_Clinica_Odontologia_NoRef GHOdontologia);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Clientes_HistoriaClinica_Odontologia_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Odontologia_SaveChanges_UPDATE(Clientes_Historia_Clinica_Odontologia_NoRef GHOdontologia);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Clientes_HistoriaClinica_Odontologia_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Clientes_HistoriaClinica_Odontologia_SaveChanges_DELETE(Clientes_Historia_Clinica_Odontologia_NoRef GHOdontologia);

        /// <summary>
        /// Keyed by an int rather than by an ids string like the reads above.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadoDientes_Get?IdHistClin={IdHistClin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef> EstadoDientes_Get(int IdHistClin);

        /// <summary>
        /// Takes no inputs and returns the Convenciones rows as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Get_Convenciones", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Historia_Clinica_Odontologia_Convenciones_NoRef> Get_Convenciones();

        /// <summary>
        /// DienteDet rows use the three-verb split and are read back through EstadoDientes_Get.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EstadoDientes_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI EstadoDientes_SaveChanges_CREATE(Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef DetalleD);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EstadoDientes_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI EstadoDientes_SaveChanges_UPDATE(Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef DetalleD);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EstadoDientes_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI EstadoDientes_SaveChanges_DELETE(Clientes_Historia_Clinica_Odontologia_DienteDet_NoRef DetalleD);

        /// <summary>
        /// Takes an int key; the Periodontograma rows come back as a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Historia_Clinica_Periodontograma_Get?idHistoriaClinica={idHistoriaClinica}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef> Historia_Clinica_Periodontograma_Get(int idHistoriaClinica);

        /// <summary>
        /// The three-verb split again, with the Bare entity as the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Historia_Clinica_Periodontograma_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Historia_Clinica_Periodontograma_SaveChanges_CREATE(Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef periodontograma);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Historia_Clinica_Periodontograma_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Historia_Clinica_Periodontograma_SaveChanges_UPDATE(Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef periodontograma);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Historia_Clinica_Periodontograma_SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI Historia_Clinica_Periodontograma_SaveChanges_DELETE(Clientes_Historia_Clinica_Odontologia_Periodontograma_NoRef periodontograma);

        /// <summary>
        /// The serializer's default dictionary format sends Dictionary&lt;int, int&gt; as a JSON
        /// array of Key/Value objects, not as a JSON object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaOdontologicaDientesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<int, int> HistoriaClinicaOdontologicaDientesFillCombos();

        /// <summary>
        /// idHistoriaClinica must parse as an int; the e-mail rows come back as an array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VHistoriaClinicaGetEmail?idHistoriaClinica={idHistoriaClinica}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VHistoriaClinica_Email_NoRef> VHistoriaClinicaGetEmail(int idHistoriaClinica);

        /// <summary>
        /// Returns a JSON array of strings.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ListExamenes", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<string> ListExamenes();

        /// <summary>
        /// Both DateTime values are converted from query-string text. A form the converter rejects
        /// fails the request before the implementation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetHistClinControlPaciente?fechaInicial={fechaInicial}&fechaFinal={fechaFinal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<HistClinControlPaciente_Result_NoRef> GetHistClinControlPaciente(DateTime fechaInicial, DateTime fechaFinal);

        /// <summary>
        /// Wrapped POST: the body object holds Diags, an array of GetClienteHistDiag_Result_NoRef,
        /// and IdHistoria as text. Because the return is void, the reply has no body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "HistoriaClinicaRipsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void HistoriaClinicaRipsSaveChanges(List<GetClienteHistDiag_Result_NoRef> Diags, string IdHistoria);

    }
}
