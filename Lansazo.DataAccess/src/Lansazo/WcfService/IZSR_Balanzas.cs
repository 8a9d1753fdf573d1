using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Balanzas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Balanzas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> BalanzasFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasPorEquipoGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Balanzas_PorEquipo_NoRef> BalanzasPorEquipoGet();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "BalanzasPorEquipoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int BalanzasPorEquipoSaveChanges_CREATE(Inventarios_Balanzas_PorEquipo_NoRef balEq);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "BalanzasPorEquipoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int BalanzasPorEquipoSaveChanges_UPDATE(Inventarios_Balanzas_PorEquipo_NoRef balEq);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "BalanzasPorEquipoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int BalanzasPorEquipoSaveChanges_DELETE(Inventarios_Balanzas_PorEquipo_NoRef balEq);
    }
}
