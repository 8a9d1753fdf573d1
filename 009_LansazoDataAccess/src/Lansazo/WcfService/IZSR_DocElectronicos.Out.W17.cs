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
