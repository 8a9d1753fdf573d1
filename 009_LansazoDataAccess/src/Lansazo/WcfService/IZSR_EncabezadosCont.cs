using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of EncabezadosCont: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_EncabezadosCont
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosContCantidad?idEncabe={idEncabe}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int EncabezadosContCantidad(string idEncabe);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocFillsCombos?idAbonaDoc={idAbonaDoc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<AbonaDocUI> AbonaDocFillsCombos(string idAbonaDoc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocFillsCombosById?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<AbonaDocUI> AbonaDocFillsCombosById(int idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocGetPagos?idencabcont={idencabcont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<AbonaDocUI> AbonaDocGetPagos(int idencabcont);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocEstaPago?idencab={idencab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VIdAbonaDoc_02_NoRef> AbonaDocEstaPago(int idencab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaChequeFillsCombos?idAbonaCheque={idAbonaCheque}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> AbonaChequeFillsCombos(string idAbonaCheque);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaChequeFillsCombosById?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> AbonaChequeFillsCombosById(int idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_ContDeleteALL?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI Encabezados_ContDeleteALL(int idEncab);

    }
}
