using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Tareas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Tareas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SesionesSaldosGet?idclientes={idclientes}&idInventarios={idInventarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI> SesionesSaldosGet(string idclientes, string idInventarios);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SesionesSaldosFillCombosByCli?idcliente={idcliente}&idInventarios={idInventarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> SesionesSaldosFillCombosByCli(int idcliente, string idInventarios);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SesionesSaldosFillCombos?idclientes={idclientes}&idInventarios={idInventarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> SesionesSaldosFillCombos(string idclientes, string idInventarios);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CitasClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CitasClientesSaveChanges_CREATE(Citas_Clientes_NoRef cli);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CitasClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CitasClientesSaveChanges_UPDATE(Citas_Clientes_NoRef cli);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CitasClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool CitasClientesSaveChanges_DELETE(Citas_Clientes_NoRef cli);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetTareasCitas?idCliente={idCliente}&idEjecutor={idEjecutor}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetTareasCitas_Result_NoRef> GetTareasCitas(string idCliente, string idEjecutor);

    }
}
