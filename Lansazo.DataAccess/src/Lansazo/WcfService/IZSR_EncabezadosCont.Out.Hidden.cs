using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.EncabezadosMov.cs) write their log texts through the hidden string table ResourceStrings, which is not decoded.
    public partial interface IZSR_EncabezadosCont
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VEncabezadosContGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosCont_NoRef> VEncabezadosContGet(string ids);
    }
}
