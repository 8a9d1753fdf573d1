using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // This operation stays out: its only wrapper (LansazoServiceRest.GetMediosXML.cs) calls Common.GetMediosXML.cs's GetMediosXML, which builds each format's records through the builders of Common.Closures.ContabilidadReportes.cs from GetMediosMagneticos_Result columns of another layout (FormaCuentaID, InstitucionFinancieraID, Nacionalidad and 109 more) that the model's result does not hold: which of its columns they stand for no file tells.
    public partial interface IZSR_MediosMagneticos
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetMediosXML", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.Dictionary<string, string> GetMediosXML(List<GetMediosMagneticos_Result_NoRef> res, VersionesMediosUI Version, DateTime fechaIni, DateTime fechaFin, DateTime fechaEnv, string year, int concept);
    }
}
