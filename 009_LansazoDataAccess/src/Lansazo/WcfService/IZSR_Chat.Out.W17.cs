using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Chat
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
