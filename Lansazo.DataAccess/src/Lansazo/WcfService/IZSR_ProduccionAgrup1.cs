using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of ProduccionAgrup1: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ProduccionAgrup1
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup1Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Agrup1_NoRef> ProduccionAgrup1Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProduccionAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup1SaveChanges_CREATE(Produccion_Agrup1_NoRef ProdAgr1);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProduccionAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup1SaveChanges_UPDATE(Produccion_Agrup1_NoRef ProdAgr1);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProduccionAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup1SaveChanges_DELETE(Produccion_Agrup1_NoRef ProdAgr1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup1Duplicada?IdAgr1={IdAgr1}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ProduccionAgrup1Duplicada(int IdAgr1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup1Find?todos={todos}&id={id}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Agrup1_NoRef> ProduccionAgrup1Find(bool todos, string id, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup1Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ProduccionAgrup1Maxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrupacion1FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ProduccionAgrupacion1FillsCombos();
    }
}
