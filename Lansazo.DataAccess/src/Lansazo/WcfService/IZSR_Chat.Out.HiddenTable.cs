using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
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
