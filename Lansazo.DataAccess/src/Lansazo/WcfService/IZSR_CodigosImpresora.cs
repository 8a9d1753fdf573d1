using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of CodigosImpresora: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_CodigosImpresora
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigosImpresorasFind?todos={todos}&NomDriver={NomDriver}&NomImpresora={NomImpresora}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Codigos_Impresoras_NoRef> CodigosImpresorasFind(bool todos, string NomDriver, string NomImpresora);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigosImpresorasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Codigos_Impresoras_NoRef> CodigosImpresorasGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CodigosImpresorasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CodigosImpresorasSaveChanges_CREATE(Codigos_Impresoras_NoRef cod);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CodigosImpresorasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CodigosImpresorasSaveChanges_UPDATE(Codigos_Impresoras_NoRef cod);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CodigosImpresorasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI CodigosImpresorasSaveChanges_DELETE(Codigos_Impresoras_NoRef cod);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigosImpresorasDuplicada?IdDriv={IdDriv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CodigosImpresorasDuplicada(int IdDriv);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigosImpresorasMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int CodigosImpresorasMaxima();
    }
}
