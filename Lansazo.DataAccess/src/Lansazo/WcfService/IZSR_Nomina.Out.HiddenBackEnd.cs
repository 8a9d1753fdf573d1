/*
 * Adds four operations to the IZSR_Nomina REST contract. The first is a GET that binds IdItem from
 * the query string and returns a string. The other three form a create, update and delete set on
 * one path, told apart only by the HTTP verb, and each reads a Nomina_Motivos_Retiro_NoRef as the
 * bare JSON body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations stay out: their only wrappers (LansazoServiceRest.GetNominaCuentasItems.cs and .NominaMotivosRetiroSaveChanges.cs) call back ends that go through the hidden tables ResourceStrings and Lookup.GetInt (Common.GetNominaCuentasItems.cs, Common.NominaMotivosRetiroSaveChanges.cs; rule: not decoded).
    public partial interface IZSR_Nomina
    {
        /// <summary>
        /// GET GetNominaCuentasItems?IdItem=12 binds 12 to IdItem. The string result is serialized
        /// as a quoted JSON string literal, so a client receives text rather than a parsed object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetNominaCuentasItems?IdItem={IdItem}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetNominaCuentasItems(int IdItem);

        /// <summary>
        /// With Bare, the body is the object itself, so this operation can take only one body
        /// parameter. The suffixes keep operation names unique, which a WCF contract requires.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaMotivosRetiroSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaMotivosRetiroSaveChanges_CREATE(Nomina_Motivos_Retiro_NoRef NomMotRet);

        /// <summary>
        /// This shares its path with _CREATE, and a PUT is what routes here. Giving two of these
        /// the same verb makes the host fail to open.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaMotivosRetiroSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaMotivosRetiroSaveChanges_UPDATE(Nomina_Motivos_Retiro_NoRef NomMotRet);

        /// <summary>
        /// DELETE still reads the whole record from the body rather than an id from the URI, so
        /// clients must send a body with this verb.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaMotivosRetiroSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaMotivosRetiroSaveChanges_DELETE(Nomina_Motivos_Retiro_NoRef NomMotRet);
    }
}
