using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Chat: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public interface IZSR_Chat
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetConversacionPreguntasByFecha?Fecha={Fecha}&Todos={Todos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<Lansazo.DataAccess.ChatType> GetConversacionPreguntasByFecha(string Fecha, bool Todos);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetConversacionesByIdConversacion?Fecha={Fecha}&IdChatConversacion={IdChatConversacion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<Lansazo.DataAccess.ChatType> GetConversacionesByIdConversacion(string Fecha, int IdChatConversacion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ConversacionSaveChanges?Mensaje={Mensaje}&IdChatPregunta={IdChatPregunta}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ConversacionSaveChanges(string Mensaje, int IdChatPregunta);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ValidateUsuario?Usuario={Usuario}&serial={serial}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string ValidateUsuario(string Usuario, string serial);
    }
}
