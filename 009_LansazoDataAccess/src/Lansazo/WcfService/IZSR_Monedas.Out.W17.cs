using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Monedas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MonedasFind?todos={todos}&codigo={codigo}&descripcion={descripcion}&abrev={abrev}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Monedas_NoRef> MonedasFind(bool todos, string codigo, string descripcion, string abrev);
    }
}
