using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: EncabezadosSinMovs (LansazoServiceRest.15.EncabezadosSinMovs.cs) calls Common.EncabezadosSinMovs(idElaboro, IdDocumento), and nothing tells whose headers it lists: no Encabezados column or table names who made (elaboro) a header.
    // EncabezadosInitialDoc (LansazoServiceRest.15.EncabezadosInitialDoc.cs): its back end Common.EncabezadosInitialDoc (Common.67.cs) fills the initial document from loaders that nothing tells (IZS_Encabezados' operation stays out for the same reason).
    public partial interface IZSR_Encabezados
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosSinMovs?idElaboro={idElaboro}&IdDocumento={IdDocumento}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> EncabezadosSinMovs(int idElaboro, int IdDocumento);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosInitialDoc", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        DocumentoInialUI EncabezadosInitialDoc(string[] txtObjects);
    }
}
