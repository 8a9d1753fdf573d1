using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_MediosMagneticos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosNumColFillCombos?IdFormato={IdFormato}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MediosNumColFillCombos(int IdFormato);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MediosMag_IncluirMovContablesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges_CREATE(MediosMag_IncluirMovContables_NoRef movCont);
    }
}
