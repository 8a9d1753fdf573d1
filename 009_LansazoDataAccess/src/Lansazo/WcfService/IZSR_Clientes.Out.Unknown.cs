using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // This operation stays out: its only wrapper (LansazoServiceRest.6.cs, moved into LansazoServiceRest.6.CodigoPostalGet.cs) asks for the postal code through another version's tax configuration client (ConfiguracionImpuestos(ConfiguracionImpuestosUI).GetCodigoPostal, GetCurrentCnnString, TipoNubeEnum, GetXmlDocu) and reads its XML answer as PostalCode; which service that client asks and what its answer holds, no file tells (the SOAP wrapper asks another service, for a text answer).
    public partial interface IZSR_Clientes
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigoPostalGet?dir={dir}&city={city}&country={country}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Task<string> CodigoPostalGet(string dir, int city, int country);
    }
}
