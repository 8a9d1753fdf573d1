using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_HistoriaClinica
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> HistoriaClinicaFillCombos();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "HistoriaClinicaSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI HistoriaClinicaSaveChanges_CREATE(Clientes_Historia_Clinica_NoRef Historia);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "HistoriaClinicaSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI HistoriaClinicaSaveChanges_UPDATE(Clientes_Historia_Clinica_NoRef Historia);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "HistoriaClinicaSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI HistoriaClinicaSaveChanges_DELETE(Clientes_Historia_Clinica_NoRef Historia);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaDatosCliente?identificacion={identificacion}&TipoIdent={TipoIdent}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_NoRef> HistoriaClinicaDatosCliente(string identificacion, int TipoIdent);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaGet?Todos={Todos}&Identificacion={Identificacion}&Fecha={Fecha}&IdCliente1={IdCliente1}&IdCliente={IdCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Historia_Clinica_NoRef> HistoriaClinicaGet(bool Todos, string Identificacion, string Fecha, string IdCliente1, string IdCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaGetBasic?IdsHistoria={IdsHistoria}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Historia_Clinica_NoRef> HistoriaClinicaGetBasic(string IdsHistoria);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "HistoriaClinicaAntecedentesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool HistoriaClinicaAntecedentesSaveChanges_CREATE(Clientes_Antecedentes_Medicos_NoRef Antecedente);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "HistoriaClinicaAntecedentesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool HistoriaClinicaAntecedentesSaveChanges_UPDATE(Clientes_Antecedentes_Medicos_NoRef Antecedente);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "HistoriaClinicaAntecedentesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool HistoriaClinicaAntecedentesSaveChanges_DELETE(Clientes_Antecedentes_Medicos_NoRef Antecedente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "HistoriaClinicaAntecedentesGet?IdCliente={IdCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Antecedentes_Medicos_NoRef> HistoriaClinicaAntecedentesGet(int IdCliente);
    }
}
