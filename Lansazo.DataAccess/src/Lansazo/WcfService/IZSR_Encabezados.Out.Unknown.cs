using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: EncabezadosSinMovs (LansazoServiceRest.EncabezadosSinMovs.cs) calls Common.EncabezadosSinMovs(idElaboro, IdDocumento), and nothing tells whose headers it lists: no Encabezados column names who made (elaboro) a header, and Audit_Encabezados.Sist_IdUsuario names it only under operation codes that no file names.
    // EncabezadosInitialDoc (LansazoServiceRest.EncabezadosInitialDoc.cs): its back end Common.EncabezadosInitialDoc (Common.EncabezadosInitialDoc.cs) fills the initial document from loaders that nothing tells (IZS_Encabezados' operation stays out for the same reason).
    // EstadosSaveChanges_CREATE/_UPDATE/_DELETE (LansazoServiceRest.EstadosSaveChanges.cs): their back end Common.EstadosSaveChanges (Common.EstadosSaveChanges.cs) validates through ValidateEstado, whose members (UsuarioSinAutorizacion, LansazoServicios.Autoretenedores) nothing tells, when ConfiguracionesFacturaElectronica.SesionCerrarMasivo, which nothing tells.
    public partial interface IZSR_Encabezados
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosSinMovs?idElaboro={idElaboro}&IdDocumento={IdDocumento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> EncabezadosSinMovs(int idElaboro, int IdDocumento);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosInitialDoc", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        DocumentoInialUI EncabezadosInitialDoc(string[] txtObjects);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EstadosSaveChanges_CREATE(Encabezados_Estados_NoRef estado);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EstadosSaveChanges_UPDATE(Encabezados_Estados_NoRef estado);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EstadosSaveChanges_DELETE(Encabezados_Estados_NoRef estado);
    }
}
