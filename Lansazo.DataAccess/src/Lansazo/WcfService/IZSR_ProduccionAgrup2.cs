using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ProduccionAgrup2: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ProduccionAgrup2
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup2Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Agrup2_NoRef> ProduccionAgrup2Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProduccionAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup2SaveChanges_CREATE(Produccion_Agrup2_NoRef ProdAgr2);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProduccionAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup2SaveChanges_UPDATE(Produccion_Agrup2_NoRef ProdAgr2);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProduccionAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup2SaveChanges_DELETE(Produccion_Agrup2_NoRef ProdAgr2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup2Duplicada?IdAgr2={IdAgr2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ProduccionAgrup2Duplicada(int IdAgr2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup2Find?todos={todos}&id={id}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Agrup2_NoRef> ProduccionAgrup2Find(bool todos, string id, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup2Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ProduccionAgrup2Maxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrupacion2FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ProduccionAgrupacion2FillsCombos();
    }
}
