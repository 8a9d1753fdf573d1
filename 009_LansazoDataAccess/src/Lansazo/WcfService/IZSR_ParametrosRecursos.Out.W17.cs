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
