/*
 * Declares the WCF REST operations for the Menu area: menu tables, per-user menu lists, permission
 * checks, user lookups, ordering and favourites. Every operation here is a GET whose arguments are
 * bound by name from the query string, so no operation takes a body, and text arguments ride in
 * the URL. Results are written unwrapped as JSON arrays, numbers, booleans or strings, or as an
 * empty body for the void operation.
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
    /// REST contract of Menu: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Menu
    {
        /// <summary>
        /// Total is converted to int from the query string. If it is omitted, it binds as 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuObjMenuTable?Total={Total}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Menu_NoRef> MenuObjMenuTable(int Total);

        /// <summary>
        /// UID and IdMenuPadre both have to be integers. The result is a list of
        /// VMenuUserSelect_NoRef rows, the same shape that MenuFromUserGet and MenuForPermission
        /// return.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuObjOrderMenu?UID={UID}&IdMenuPadre={IdMenuPadre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VMenuUserSelect_NoRef> MenuObjOrderMenu(int UID, int IdMenuPadre);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuFromUserGet?userId={userId}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VMenuUserSelect_NoRef> MenuFromUserGet(int userId);

        /// <summary>
        /// Answers with bare JSON true or false. An omitted userId or IdInter binds as 0 rather
        /// than failing, so the caller has to send both.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InterfazMenuFromUserGet?userId={userId}&IdInter={IdInter}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InterfazMenuFromUserGet(int userId, int IdInter);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuForPermission", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VMenuUserSelect_NoRef> MenuForPermission();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuSelectAllMenu", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Menu_NoRef> MenuSelectAllMenu();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuObjSelectMenu?uid={uid}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Menu_NoRef> MenuObjSelectMenu(int uid);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuObjCheckMenu?userId={userId}&IDmenu={IDmenu}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<MenuPorUsuario_NoRef> MenuObjCheckMenu(int userId, int IDmenu);

        /// <summary>
        /// userName is free text in the URL. A name containing &amp;, # or spaces has to be
        /// percent-encoded by the caller, or the bound value is cut short.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuSelectUser?userName={userName}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Usuarios_NoRef> MenuSelectUser(string userName);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuUInfo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Usuarios_NoRef> MenuUInfo();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuUIDSelect?name={name}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int MenuUIDSelect(string name);

        /// <summary>
        /// The result is a decimal, serialized as a JSON number. The three ints idMenu, idUsuario
        /// and Order all come from the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuResetUserOrderMenu?idMenu={idMenu}&idUsuario={idUsuario}&Order={Order}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal MenuResetUserOrderMenu(int idMenu, int idUsuario, int Order);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuUpdateFavourite?idMenu={idMenu}&idUsuario={idUsuario}&active={active}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool MenuUpdateFavourite(int idMenu, int idUsuario, bool active);

        /// <summary>
        /// Every argument, including the NomMenu and Imagefile text, rides in the query string of a
        /// GET. Long values or values with special characters have to be percent-encoded and count
        /// against URL length limits. Active is parsed from true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuAddFavourite?_IdMenu={_IdMenu}&_IdUsuario={_IdUsuario}&NomMenu={NomMenu}&Imagefile={Imagefile}&Active={Active}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal MenuAddFavourite(int _IdMenu, int _IdUsuario, string NomMenu, string Imagefile, bool Active);

        /// <summary>
        /// A void operation over GET: a successful call has no response body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuRemoveFavourite?idMenu={idMenu}&idUsuario={idUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        void MenuRemoveFavourite(int idMenu, int idUsuario);

        /// <summary>
        /// Returns VMenuUserSelect items, not the _NoRef type that the other menu queries use, so
        /// its JSON shape follows that type's serialization.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuSelectFavourite?idUsuario={idUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VMenuUserSelect> MenuSelectFavourite(int idUsuario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MenuRolesetforUser?idUsuario={idUsuario}&idMenu={idMenu}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int MenuRolesetforUser(int idUsuario, int idMenu);

        /// <summary>
        /// Tag is bound as raw text. The single string result is written as a JSON string literal,
        /// because the response is not wrapped.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetIdFormByButtonTag?Tag={Tag}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetIdFormByButtonTag(string Tag);
    }
}
