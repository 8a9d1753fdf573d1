    using Lansazo.DataAccess;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.IO;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_DocElectronicos
    {
        [OperationContract]
        [WebInvoke(UriTemplate = "v2/DocElectronicosFind?todos={todos}&fechaIniRecep={fechaIniRecep}&fechaFinRecep={fechaFinRecep}&fechaIni={fechaIni}&fechaFin={fechaFin}&prefijo={prefijo}&nroDoc={nroDoc}&tipoDoc={tipoDoc}&nitEmisor={nitEmisor}&tipoDocSincro={tipoDocSincro}&nitReceptor={nitReceptor}&estadoDoc={estadoDoc}",
            Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VDocElectronicos_NoRef>
                DocElectronicosFind_V2(bool todos, string fechaIniRecep, string fechaFinRecep, string fechaIni,
                                                string fechaFin, string prefijo, string nroDoc, string tipoDoc,
                                                string nitEmisor, string tipoDocSincro, string nitReceptor, string estadoDoc);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosEquivalenciasSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare,
            Method = "POST")]
        ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges_CREATE(DocElectronicos_Equivalencias_NoRef para);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosEquivalenciasSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare,
            Method = "PUT")]
        ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges_UPDATE(DocElectronicos_Equivalencias_NoRef para);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosEquivalenciasSaveChanges",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare,
            Method = "DELETE")]
        ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges_DELETE(DocElectronicos_Equivalencias_NoRef para);
    }
}
