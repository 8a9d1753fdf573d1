using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations stay out: their only wrappers (LansazoServiceRest.6.svc.cs, moved into LansazoServiceRest.6.svc.MediosMag_ConvencionesFind.cs and .6.svc.GetMediosXML.cs) call back ends that stay out: Common.90.MediosMag_ConvencionesFind.cs builds its filter with ESD.Comun.SQL.StrAnd/StrParameter, whose text no caller tells; Common.92.cs's GetMediosXML builds the XML formats through the builders of Common.214.cs and formats (z1001V8.mas, Formato1001V10, z1003 ...) that no file holds.
    public partial interface IZSR_MediosMagneticos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_ConvencionesFind?todos={todos}&idconvencion={idconvencion}&tipo={tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_Convenciones_NoRef> MediosMag_ConvencionesFind(bool todos, string idconvencion, string tipo);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetMediosXML", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.Dictionary<string, string> GetMediosXML(List<GetMediosMagneticos_Result_NoRef> res, VersionesMediosUI Version, DateTime fechaIni, DateTime fechaFin, DateTime fechaEnv, string year, int concept);
    }
}
