using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: CopiarDocReplaceTags (LansazoServiceRest.Documentos.ListasPrecios.cs) calls DocumentosBO.CopiarDocReplaceTags, and nothing tells which text of the copied documents it replaces, or with which tags.
    public partial interface IZSR_Documentos
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CopiarDocReplaceTags", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void CopiarDocReplaceTags(IEnumerable<CopiarDocumentosBasados_Result> resultcdb);
    }
}
