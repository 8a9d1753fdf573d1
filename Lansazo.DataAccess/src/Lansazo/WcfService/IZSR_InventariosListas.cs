/*
 * Declares the inventory-list part of the shared REST contract as eight read-only GET operations.
 * Each returns JSON, and WCF binds every argument from the query variable of the same name.
 * Missing variables arrive as null strings or default values such as 0 and false. Integer and
 * boolean variables that don't parse fail the request before the implementation is reached.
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
    /// REST contract of InventariosListas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_InventariosListas
    {
        /// <summary>
        /// ids comes in as raw query text, so how it is split into keys is decided by the
        /// implementation, not by this contract.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosListasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Listas_NoRef> InventariosListasGet(string ids);

        /// <summary>
        /// If InvList is left out, it binds as 0 rather than causing an error.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosListasDuplicada?InvList={InvList}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InventariosListasDuplicada(int InvList);

        /// <summary>
        /// There are no arguments, so the template is the bare path, and the reply is a single JSON
        /// number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosListaMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InventariosListaMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosListaFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Listas_NoRef> InventariosListaFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// This has the same shape as InventariosTiposFillsCombos below: no arguments and a list of
        /// EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosListaFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosListaFillsCombos();

        /// <summary>
        /// The reply is a JSON array of booleans. What each position means is set only by the
        /// implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetListasPropiedades?idLista={idLista}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool[] GetListasPropiedades(int idLista);

        /// <summary>
        /// idSucursal is the only key typed as string here, so it alone accepts non-numeric text.
        /// The decimal? array may hold nulls.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetListasPropiedadesAll?idInventario={idInventario}&idLista={idLista}&idSucursal={idSucursal}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Tuple<decimal?[], bool[]> GetListasPropiedadesAll(int idInventario, int idLista, string idSucursal, int idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosTiposFillsCombos();

    }
}
