using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: EncabezadosSinMovs (LansazoServiceRest.15.EncabezadosSinMovs.cs) calls Common.EncabezadosSinMovs(idElaboro, IdDocumento), and nothing tells whose headers it lists: no Encabezados column or table names who made (elaboro) a header.
    public partial interface IZSR_Encabezados
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosSinMovs?idElaboro={idElaboro}&IdDocumento={IdDocumento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> EncabezadosSinMovs(int idElaboro, int IdDocumento);
    }
}
