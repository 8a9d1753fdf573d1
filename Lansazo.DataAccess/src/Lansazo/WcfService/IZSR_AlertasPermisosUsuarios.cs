/*
 * Declares the REST operations for alert permissions and the users they reach. The create, update
 * and delete operations share one route and differ only by HTTP verb. The GET queries take their
 * arguments from the query string. Input and output are JSON. Unlike the bare-body trios
 * elsewhere, the SaveChanges body is wrapped: the client sends one object holding both the alert
 * and the int Del, not the bare entity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of AlertasPermisosUsuarios: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_AlertasPermisosUsuarios
    {
        /// <summary>
        /// With WrappedRequest and two parameters, the JSON body must be an object with members
        /// named Alert and Del, matching the parameter names. A bare Permisos_Alertas_NoRef body
        /// would not bind to them.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PermisosAlertasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 PermisosAlertasSaveChanges_CREATE(Permisos_Alertas_NoRef Alert, int Del);

        /// <summary>
        /// This uses the same route as the POST form, and WCF picks it only because the verb is
        /// PUT. The body is the same wrapped object with Alert and Del.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PermisosAlertasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 PermisosAlertasSaveChanges_UPDATE(Permisos_Alertas_NoRef Alert, int Del);

        /// <summary>
        /// This DELETE carries a JSON body, so clients must send the wrapped Alert and Del object,
        /// just as for create and update.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PermisosAlertasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 PermisosAlertasSaveChanges_DELETE(Permisos_Alertas_NoRef Alert, int Del);

        /// <summary>
        /// This returns nothing, so a caller learns the outcome only from the HTTP status. Alert
        /// must parse as an int or the request fails before the implementation runs. Ids is passed
        /// through as raw text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasUsuarioMultiple?Alert={Alert}&Ids={Ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void PermisosAlertasUsuarioMultiple(int Alert, string Ids);

        /// <summary>
        /// Ids arrives as an unparsed string, and this contract imposes no format on it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasGet?Ids={Ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Permisos_Alertas_NoRef> PermisosAlertasGet(string Ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasFind?Todos={Todos}&Descripcion={Descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Permisos_Alertas_NoRef> PermisosAlertasFind(bool Todos, string Descripcion);

        /// <summary>
        /// IdUsuario must parse as an int. The answer is a JSON array of
        /// GetPermisosAlertas_Result_NoRef rows, not Permisos_Alertas_NoRef entities.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasReminders?IdUsuario={IdUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetPermisosAlertas_Result_NoRef> PermisosAlertasReminders(int IdUsuario);

        /// <summary>
        /// This returns a plain JSON array of integers rather than entity objects.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasUsuariosGetCheck?IdPermiso={IdPermiso}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int[] PermisosAlertasUsuariosGetCheck(int IdPermiso);

        /// <summary>
        /// This takes no arguments, and its route has no query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosAlertasCalendarioImpuestosAlertasFillCombo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI> PermisosAlertasCalendarioImpuestosAlertasFillCombo();
    }
}
