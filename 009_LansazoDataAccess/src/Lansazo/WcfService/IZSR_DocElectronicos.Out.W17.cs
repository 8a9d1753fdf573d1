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
        [WebInvoke(UriTemplate = "DocElectronicosSaveChanges", 
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            Method = "POST")]
        ModificacionUI_V2 DocElectronicosSaveChanges_CREATE(DocElectronicos_NoRef doc);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosSaveChanges",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            Method = "PUT")]
        ModificacionUI_V2 DocElectronicosSaveChanges_UPDATE(DocElectronicos_NoRef doc);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosSaveChanges",
            BodyStyle = WebMessageBodyStyle.Bare,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            Method = "DELETE")]
        ModificacionUI_V2 DocElectronicosSaveChanges_DELETE(DocElectronicos_NoRef doc);

        [OperationContract]
        [WebInvoke(UriTemplate = "v2/DocElectronicosSaveChanges",
            BodyStyle = WebMessageBodyStyle.Bare,
            ResponseFormat = WebMessageFormat.Json,
            Method = "POST")]
        ModificacionUI_V2 DocElectronicosSaveChanges_CREATE_V2(Stream body);

        [OperationContract]
        [WebInvoke(UriTemplate = "DocElectronicosDeleteALL?idDoc={idDoc}", 
            Method = "DELETE", 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 DocElectronicosDeleteALL(int idDoc);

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
