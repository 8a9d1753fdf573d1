/*
 * Declares a WCF REST contract for inventory maximum and minimum records, with JSON requests and
 * responses. Lookups use GET, and the UriTemplate maps each query-string value to a method
 * parameter. Create, update and delete share one path and take the record as a bare JSON body. The
 * contract also has a duplicate check, a delete by id and a users update. Because the interface is
 * partial, other partial declarations can add operations to this same contract named
 * ILansazoServiceRest.
 */
using System;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_MaximosYMinimos
    {
        #region Maximos y Minimos

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosyMinimosFind?" +
            "todos={todos}&" +
            "IdInventario={IdInventario}&" +
            "IdBodega={IdBodega}&" +
            "IdLote={IdLote}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<VMaximosYMinimos_NoRef> MaximosyMinimosFind(bool todos, string IdInventario, string IdBodega, string IdLote);

        /// <summary>
        /// All ids arrive in one string, so a caller with several ids must encode them into that
        /// single query value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosyMinimosGet?" +
          "ids={ids}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<VMaximosYMinimos_NoRef> MaximosyMinimosGet(string ids);

        /// <summary>
        /// Returns the Inventarios_MaximosYMinimos_NoRef type rather than the
        /// VMaximosYMinimos_NoRef type that the two lookups above return.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosyMinimosGetByInventario?" +
         "idInv={idInv}",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<Inventarios_MaximosYMinimos_NoRef> MaximosyMinimosGetByInventario(string idInv);

        /// <summary>
        /// Unlike the other lookups, idInv is an int here and the result is one record, not a
        /// collection.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaxMinPrincipal?" +
         "idInv={idInv}",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json)]
        Inventarios_MaximosYMinimos_NoRef MaxMinPrincipal(int idInv);

        /// <summary>
        /// POST, PUT and DELETE share the path MaximosyMinimosSaveChanges, and WCF picks the
        /// operation by HTTP method. With the Bare body style, the JSON body is the record itself,
        /// not an object wrapping it under the parameter name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MaximosyMinimosSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MaximosyMinimosSaveChanges_CREATE(Inventarios_MaximosYMinimos_NoRef maximo);

        /// <summary>
        /// Same path and body shape as the create operation; only the PUT verb routes here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MaximosyMinimosSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MaximosyMinimosSaveChanges_UPDATE(Inventarios_MaximosYMinimos_NoRef maximo);

        /// <summary>
        /// Sends the whole record in the body, whereas MaximosYMinimosDeleteALL below takes only an
        /// int id from the query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MaximosyMinimosSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MaximosyMinimosSaveChanges_DELETE(Inventarios_MaximosYMinimos_NoRef maximo);

        /// <summary>
        /// Template variables must match the parameter names exactly, so renaming idIventario or
        /// any other parameter means changing the template too.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosYMinimosDuplicado?" +
            "idIventario={idIventario}&" +
            "idBodega={idBodega}&" +
            "IdLote={IdLote}&" +
            "NumSerial={NumSerial}&" +
            "esBod={esBod}&" +
            "esLot={esLot}&" +
            "esSerial={esSerial}&" +
            "IdMaximo={IdMaximo}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        bool MaximosYMinimosDuplicado(int idIventario, string idBodega, string IdLote, string NumSerial, bool esBod, bool esLot, bool esSerial, string IdMaximo);

        #region Metodos servicio de validaciones para maximosYMinimos

        /// <summary>
        /// The id comes from the query string, so this DELETE needs no request body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosYMinimosDeleteALL?" +
         "IdMaximo={IdMaximo}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        ModificacionUI_V2 MaximosYMinimosDeleteALL(int IdMaximo);


        /// <summary>
        /// Changes data yet is declared as GET; usuarios is one string and esRol is converted from
        /// its query value to bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "UsuariosMaximosYMinimosUpdate?" +
        "idmaximo={idmaximo}&" +
        "usuarios={usuarios}&" +
        "esRol={esRol}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json)]
        bool UsuariosMaximosYMinimosUpdate(int idmaximo, string usuarios, bool esRol);
        #endregion
        #endregion
    }

}
