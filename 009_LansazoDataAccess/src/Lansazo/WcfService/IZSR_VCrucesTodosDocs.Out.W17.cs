using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_VCrucesTodosDocs
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetExistenciasPorProducto?fechaCorte={fechaCorte}&idInventario={idInventario}&idLote={idLote}&serial={serial}&idBodega={idBodega}&idEncabMov={idEncabMov}&tipo={tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        double GetExistenciasPorProducto(string fechaCorte, int idInventario, string idLote, string serial, int idBodega, int idEncabMov, string tipo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VCrucesOrigenGet?idMovs={idMovs}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VCruces_Origen_NoRef> VCrucesOrigenGet(string idMovs);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDocsSinCruzar?docs={docs}&NumDoc={NumDoc}&fechaCorte={fechaCorte}&esCruzado={esCruzado}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetDocsSinCruzar_Result_NoRef> GetDocsSinCruzar(string docs, string NumDoc, string fechaCorte, bool esCruzado);
    }
}
