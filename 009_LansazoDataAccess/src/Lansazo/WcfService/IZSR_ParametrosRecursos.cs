using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ParametrosRecursos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ParametrosRecursos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosRecursosDelete?idRecurso={idRecurso}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ParametrosRecursosDelete(int idRecurso);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Nomina_Contratos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Nomina_Contratos_DocRecursos(Nomina_Contratos_DocRecursos Nomina_Contratos_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Nomina_Contratos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Nomina_Contratos_DocRecursos(Nomina_Contratos_DocRecursos Nomina_Contratos_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Nomina_Contratos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Nomina_Contratos_DocRecursos(Nomina_Contratos_DocRecursos Nomina_Contratos_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Clientes_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Clientes_DocRecursos(Clientes_DocRecursos Clientes_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Clientes_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Clientes_DocRecursos(Clientes_DocRecursos Clientes_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Clientes_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Clientes_DocRecursos(Clientes_DocRecursos Clientes_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Clientes_Prospectos_DocRecursos2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Clientes_Prospectos_DocRecursos2(Clientes_Prospectos_DocRecursos2 Clientes_Prospectos_DocRecursos2);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Clientes_Prospectos_DocRecursos2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Clientes_Prospectos_DocRecursos2(Clientes_Prospectos_DocRecursos2 Clientes_Prospectos_DocRecursos2);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Clientes_Prospectos_DocRecursos2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Clientes_Prospectos_DocRecursos2(Clientes_Prospectos_DocRecursos2 Clientes_Prospectos_DocRecursos2);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Inventarios_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Inventarios_DocRecursos(Inventarios_DocRecursos Inventarios_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Inventarios_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Inventarios_DocRecursos(Inventarios_DocRecursos Inventarios_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Inventarios_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Inventarios_DocRecursos(Inventarios_DocRecursos Inventarios_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Empresas_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Empresas_DocRecursos(Empresas_DocRecursos Empresas_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Empresas_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Empresas_DocRecursos(Empresas_DocRecursos Empresas_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Empresas_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Empresas_DocRecursos(Empresas_DocRecursos Empresas_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Reparacion_Automotores_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Reparacion_Automotores_DocRecursos(Reparacion_Automotores_DocRecursos Reparacion_Automotores_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Reparacion_Automotores_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Reparacion_Automotores_DocRecursos(Reparacion_Automotores_DocRecursos Reparacion_Automotores_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Reparacion_Automotores_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Reparacion_Automotores_DocRecursos(Reparacion_Automotores_DocRecursos Reparacion_Automotores_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_Encabezados_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_Encabezados_DocRecursos(Encabezados_DocRecursos Encabezados_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_Encabezados_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_Encabezados_DocRecursos(Encabezados_DocRecursos Encabezados_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_Encabezados_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_Encabezados_DocRecursos(Encabezados_DocRecursos Encabezados_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Add_DocElectronicos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Add_DocElectronicos_DocRecursos(DocElectronicos_DocRecursos DocElectronicos_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Delete_DocElectronicos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Delete_DocElectronicos_DocRecursos(DocElectronicos_DocRecursos DocElectronicos_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Update_DocElectronicos_DocRecursos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Update_DocElectronicos_DocRecursos(DocElectronicos_DocRecursos DocElectronicos_DocRec);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetModifiedWinService", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        List<FileVersion> GetModifiedWinService(List<FileVersion> ld);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosRecursosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ParametrosRecursosMaxima();

    }
}
