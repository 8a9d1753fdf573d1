using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: EncPagoDetByPlantillas (LansazoServiceRest.14.EncPagoDetByPlantillas.cs) calls Common.EncPagoDetByPlantillas(idencab), and nothing tells which payment details of a header its templates give: no procedure, table or column bears the name.
    public partial interface IZSR_FormasDePago
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncPagoDetByPlantillas?idencab={idencab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI2> EncPagoDetByPlantillas(int idencab);
    }
}
