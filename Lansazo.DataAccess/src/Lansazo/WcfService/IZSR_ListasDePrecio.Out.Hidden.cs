/*
 * Adds operations to IZSR_ListasDePrecio, whose other partial declaration carries the
 * ILansazoServiceRest contract name. The operations are a bulk update over lists of ids, a lookup
 * by two ids, a lookup by one id, a filtered Find, and a SaveChanges trio routed by HTTP verb on
 * one path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.Documentos.ListasPrecios.cs) write their log texts through the hidden string table ResourceStrings, which is not decoded.
    public partial interface IZSR_ListasDePrecio
    {
        /// <summary>
        /// This is the only operation in this file with several body parameters, so it uses
        /// WrappedRequest on POST. The JSON body must be one object whose members are named
        /// productos, listas, porvalor and porPorcentaje, matching the parameter names exactly.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosActualizarPrecios", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InventariosActualizarPrecios(List<int> productos, List<int> listas, decimal porvalor, decimal porPorcentaje);

        /// <summary>
        /// Both ids must be valid int text in the query string. One that is left out binds as 0.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ListasPreciosGet?idInventario={idInventario}&idLista={idLista}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Precios_NoRef> ListasPreciosGet(int idInventario, int idLista);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ListasPreciosFind?todos={todos}&agrup1={agrup1}&agrup2={agrup2}&NomInventario={NomInventario}&IdTiposInv={IdTiposInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetListaPrecios_Result_NoRef> ListasPreciosFind(bool todos, string agrup1, string agrup2, string NomInventario, string IdTiposInv);

        /// <summary>
        /// POST, PUT and DELETE on ListasPreciosSaveChanges are separate operations. Each reads one
        /// Inventarios_Precios_NoRef as the bare JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ListasPreciosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ListasPreciosSaveChanges_CREATE(Inventarios_Precios_NoRef precios);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ListasPreciosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ListasPreciosSaveChanges_UPDATE(Inventarios_Precios_NoRef precios);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ListasPreciosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ListasPreciosSaveChanges_DELETE(Inventarios_Precios_NoRef precios);

        /// <summary>
        /// Keyed by idInventario alone, and returns GetListaPrecioPorInventario_Result_NoRef rows
        /// rather than the entity type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetlistasPreciosPorInventario?idInventario={idInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetListaPrecioPorInventario_Result_NoRef> GetlistasPreciosPorInventario(int idInventario);
    }
}
