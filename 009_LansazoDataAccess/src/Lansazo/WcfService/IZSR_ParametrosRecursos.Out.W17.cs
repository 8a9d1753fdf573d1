using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_ParametrosRecursos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParametrosRecursosDisenadorGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Parametros_Recursos_NoRef> ParametrosRecursosDisenadorGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TablaRecursosGet?idValor={idValor}&idInterfaz={idInterfaz}&idvalorcad={idvalorcad}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Parametros_RecursosUI> TablaRecursosGet(string idValor, int idInterfaz, string idvalorcad="");

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ContratosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ContratosParametrosRecursosSaveChanges_CREATE(Nomina_Contratos_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ContratosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ContratosParametrosRecursosSaveChanges_UPDATE(Nomina_Contratos_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ContratosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ContratosParametrosRecursosSaveChanges_DELETE(Nomina_Contratos_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursosSaveChanges_CREATE(Clientes_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursosSaveChanges_UPDATE(Clientes_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursosSaveChanges_DELETE(Clientes_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesParametrosRecursos2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursos2SaveChanges_CREATE(Clientes_Prospectos_DocRecursos2_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesParametrosRecursos2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursos2SaveChanges_UPDATE(Clientes_Prospectos_DocRecursos2_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesParametrosRecursos2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool ClientesParametrosRecursos2SaveChanges_DELETE(Clientes_Prospectos_DocRecursos2_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool InventariosParametrosRecursosSaveChanges_CREATE(Inventarios_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool InventariosParametrosRecursosSaveChanges_UPDATE(Inventarios_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool InventariosParametrosRecursosSaveChanges_DELETE(Inventarios_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EmpresasParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EmpresasParametrosRecursosSaveChanges_CREATE(Empresas_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EmpresasParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EmpresasParametrosRecursosSaveChanges_UPDATE(Empresas_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EmpresasParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EmpresasParametrosRecursosSaveChanges_DELETE(Empresas_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Reparacion_AutomotoresParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Reparacion_AutomotoresParametrosRecursosSaveChanges_CREATE(Reparacion_Automotores_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Reparacion_AutomotoresParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Reparacion_AutomotoresParametrosRecursosSaveChanges_UPDATE(Reparacion_Automotores_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Reparacion_AutomotoresParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Reparacion_AutomotoresParametrosRecursosSaveChanges_DELETE(Lansazo.DataAccess.Reparacion_Automotores_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosParametrosRecursosSaveChanges_CREATE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosParametrosRecursosSaveChanges_UPDATE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosParametrosRecursosSaveChanges_DELETE(Lansazo.DataAccess.Encabezados_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "DocElectronicosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_CREATE(DocElectronicos_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "DocElectronicosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_UPDATE(DocElectronicos_DocRecursos_NoRef para);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DocElectronicosParametrosRecursosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 DocElectronicosParametrosRecursosSaveChanges_DELETE(DocElectronicos_DocRecursos_NoRef para);
    }
}
