using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_VCrucesTodosDocs
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VCruces_TodosDocsFind?todos={todos}&idCliente={idCliente}&idDocumento={idDocumento}&excluir={excluir}&idEncab={idEncab}&idCentroC={idCentroC}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VCruces_TodosDocs_NoRef> VCruces_TodosDocsFind(bool todos, string idCliente, string idDocumento, string excluir, string idEncab, string idCentroC);
    }
}
