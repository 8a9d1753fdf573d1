using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_MediosMagneticos
    {
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MediosMag_IncluirMovContablesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges_UPDATE(MediosMag_IncluirMovContables_NoRef movCont);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MediosMag_IncluirMovContablesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges_DELETE(MediosMag_IncluirMovContables_NoRef movCont);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_IncluirMovContablesGet?idVers={idVers}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_IncluirMovContables_NoRef> MediosMag_IncluirMovContablesGet(int idVers);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosAgrupacionesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MediosAgrupacionesFillCombos();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MediosMag_ConceptosAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges_CREATE(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MediosMag_ConceptosAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges_UPDATE(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MediosMag_ConceptosAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_ConceptosAgrupSaveChanges_DELETE(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_ConcenptosAgrupFind?todos={todos}&IdVersion={IdVersion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_ConceptosAgrupacion_NoRef> MediosMag_ConcenptosAgrupFind(bool todos, string IdVersion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosDistri_ConceptoPagoArt2", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MediosDistri_ConceptoPagoArt2();
    }
}
