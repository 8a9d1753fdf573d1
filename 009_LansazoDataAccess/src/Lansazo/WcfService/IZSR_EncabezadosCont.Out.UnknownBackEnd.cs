using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // This operation stays out: its only wrapper (LansazoServiceRest.5.svc.cs, moved into LansazoServiceRest.5.svc.Encabezados_ContByDoc.cs) calls Common.Encabezados_ContByDoc (Common.79.Encabezados_ContByDoc.cs), which stays out: it calls Encabezados.DecToHex and GetModificacion, which no file, entity, table or neighbour tells.
    public partial interface IZSR_EncabezadosCont
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_ContByDoc", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc);
    }
}
