/*
 * Binds each product operation to an HTTP verb and a URI template through its WebInvoke attribute.
 * WCF's web binding maps every {name} query variable onto the parameter of the same name,
 * converting the text to int, bool or DateTime before the implementation runs. The create, update
 * and delete forms of one entity share a single template, so the dispatcher tells them apart only
 * by the HTTP method. GET operations carry no body. The object-taking operations are Bare, so the
 * JSON body is deserialized straight into their single parameter with no wrapper object around it.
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
    /// REST contract of Productos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Productos
    {
        /// <summary>
        /// fecha is a DateTime read from the query string, so the client must send text the
        /// query-string converter can parse; a value that does not convert fails the request before
        /// CuposProductosGet is reached. The result type is the Clientes_Inventarios_Cupos_NoRef
        /// that the ClientesInventariosCuposSaveChanges operations accept, so a row read here can
        /// be posted back to them.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CuposProductosGet?idCliente={idCliente}&fecha={fecha}&idInv={idInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Inventarios_Cupos_NoRef> CuposProductosGet(int idCliente, DateTime fecha, int idInv);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImpuestosSaludablesTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ImpuestosSaludablesTiposFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImpuestosSaludablesValoresGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Impuestos_SaludablesValores_NoRef> ImpuestosSaludablesValoresGet();

        /// <summary>
        /// idInventario is declared as string here, while other operations take the inventory id as
        /// int, so the binding does no conversion and an empty or non-numeric value reaches the
        /// implementation exactly as sent.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFillsCombosById?idInventario={idInventario}&disable={disable}&campo={campo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ProductosUI> InventariosFillsCombosById(string idInventario, bool disable, string campo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProductosFind?todos={todos}&agrupacion1={agrupacion1}&agrupacion2={agrupacion2}&nombre={nombre}&codigo={codigo}&EsInclude={EsInclude}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_NoRef> ProductosFind(bool todos, string agrupacion1, string agrupacion2, string nombre, string codigo, bool EsInclude);

        /// <summary>
        /// Same filter variables as ProductosFind minus EsInclude. The rows come back as
        /// VInventariosImagen_NoRef, the type ProductoImagenGet also returns.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProductosImageFind?todos={todos}&agrupacion1={agrupacion1}&agrupacion2={agrupacion2}&nombre={nombre}&codigo={codigo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VInventariosImagen_NoRef> ProductosImageFind(bool todos, string agrupacion1, string agrupacion2, string nombre, string codigo);

        /// <summary>
        /// Unlike InventariosFillsCombosById, the id here is an int, so a non-numeric idInv is
        /// rejected by the binding rather than passed on.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProductoImagenGet?idInv={idInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VInventariosImagen_NoRef> ProductoImagenGet(int idInv);

        /// <summary>
        /// The three Inventarios_EspecialSaveChanges operations share this template, and POST, PUT
        /// or DELETE selects create, update or delete. The other SaveChanges groups here return
        /// ModificacionUI_V2; these report only a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Inventarios_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Inventarios_EspecialSaveChanges_CREATE(Inventarios_Especial_NoRef inv);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Inventarios_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Inventarios_EspecialSaveChanges_UPDATE(Inventarios_Especial_NoRef inv);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Inventarios_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Inventarios_EspecialSaveChanges_DELETE(Inventarios_Especial_NoRef inv);

        /// <summary>
        /// Returns one object rather than a list, so the response body is a single JSON object of
        /// the same type the Inventarios_EspecialSaveChanges operations take.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Inventarios_EspecialGet?idinv={idinv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Inventarios_Especial_NoRef Inventarios_EspecialGet(int idinv);

        /// <summary>
        /// The C# default of false helps only code calling the interface directly. For an HTTP
        /// request that omits esOcul, the binding supplies false as the default for a missing bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProductosFillsCombos?esOcul={esOcul}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ProductosFillsCombos(bool esOcul = false);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosUnidadesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ProductosUnidadesUI> InventariosUnidadesFillCombos();

        /// <summary>
        /// TiposInv is passed through as raw text. esOcul behaves as in ProductosFillsCombos,
        /// including when it is omitted.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFillsCombosBaseUI?TiposInv={TiposInv}&esOcul={esOcul}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosFillsCombosBaseUI(string TiposInv, bool esOcul = false);

        /// <summary>
        /// Because the body style is Bare, the request body is the Inventarios_Formulas_NoRef's own
        /// JSON, not an object with an invKit property holding it. The PUT and DELETE forms below
        /// read the body the same way.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosFormulasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosFormulasSaveChanges_CREATE(Inventarios_Formulas_NoRef invKit);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosFormulasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosFormulasSaveChanges_UPDATE(Inventarios_Formulas_NoRef invKit);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosFormulasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosFormulasSaveChanges_DELETE(Inventarios_Formulas_NoRef invKit);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFormulasFind?todos={todos}&producto={producto}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Formulas_NoRef> InventariosFormulasFind(bool todos, string producto);

        /// <summary>
        /// disable and EsExist are independent bool flags, each false when missing from the query
        /// string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "serialesFillCombos?idInventario={idInventario}&disable={disable}&EsExist={EsExist}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI3> serialesFillCombos(string idInventario, bool disable, bool EsExist);

        /// <summary>
        /// POST with a Bare body because the query-string converter cannot bind a string array. The
        /// request body is therefore a plain JSON array of strings, which is deserialized into
        /// NumSerial.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "serialesFillCombosById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        IEnumerable<CombosUI3> serialesFillCombosById(string[] NumSerial);

        /// <summary>
        /// The response body is a bare JSON number, not an object, since the return type is double.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventarioSeriales?IdEncMov={IdEncMov}&IdInven={IdInven}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        double InventarioSeriales(int IdEncMov, int IdInven);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFillCombosByIdTipo?includeDisabledItems={includeDisabledItems}&idTipoInv={idTipoInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosFillCombosByIdTipo(bool includeDisabledItems, string idTipoInv);

        /// <summary>
        /// List&lt;T&gt; and IEnumerable&lt;T&gt; are both written as a JSON array, so clients see
        /// the same response shape as from the IEnumerable operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProductosFillTopFive?startStr={startStr}&invExt={invExt}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_NoRef> ProductosFillTopFive(string startStr, string invExt);

        /// <summary>
        /// ids arrives as one raw string; any splitting into identifiers happens in the
        /// implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_NoRef> InventariosGet(string ids);

        /// <summary>
        /// The body type Inventarios_NoRef is the one returned by ProductosFind,
        /// ProductosFillTopFive and InventariosGet, so an item read through those can be edited and
        /// sent back to the PUT form.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ProductosSaveChanges_CREATE(Inventarios_NoRef producto);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ProductosSaveChanges_UPDATE(Inventarios_NoRef producto);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ProductosSaveChanges_DELETE(Inventarios_NoRef producto);

        /// <summary>
        /// Synchronous counterpart of BeginInventariosFillsCombos_Async, with the same three query
        /// variables and the same ProductosUI result, reached at a different URI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFillsCombos?disable={disable}&campo={campo}&TiposInv={TiposInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ProductosUI> InventariosFillsCombos(bool disable, string campo, string TiposInv);

        /// <summary>
        /// This group takes Inventarios_Dctos_PorCantidades_NoRef, the type InventariosDctosGet
        /// returns, so a read row can be sent back as the PUT or DELETE body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosDctosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosDctosSaveChanges_CREATE(Inventarios_Dctos_PorCantidades_NoRef invDcto);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosDctosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosDctosSaveChanges_UPDATE(Inventarios_Dctos_PorCantidades_NoRef invDcto);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosDctosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosDctosSaveChanges_DELETE(Inventarios_Dctos_PorCantidades_NoRef invDcto);

        /// <summary>
        /// Pairs with CuposProductosGet, which returns the same Clientes_Inventarios_Cupos_NoRef
        /// rows this group writes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesInventariosCuposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesInventariosCuposSaveChanges_CREATE(Clientes_Inventarios_Cupos_NoRef cliCup);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesInventariosCuposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesInventariosCuposSaveChanges_UPDATE(Clientes_Inventarios_Cupos_NoRef cliCup);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesInventariosCuposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesInventariosCuposSaveChanges_DELETE(Clientes_Inventarios_Cupos_NoRef cliCup);

        /// <summary>
        /// AsyncPattern makes WCF pair this method with EndInventariosFillsCombos_Async by name and
        /// publish them as one operation, InventariosFillsCombos_Async. The callback and
        /// asyncStatus parameters belong to the pattern, not to the message, so only disable, campo
        /// and TiposInv appear in the template.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFillsCombos_Async?disable={disable}&campo={campo}&TiposInv={TiposInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IAsyncResult BeginInventariosFillsCombos_Async(bool disable, string campo, string TiposInv, AsyncCallback callback, object asyncStatus);

        /// <summary>
        /// Carries no OperationContract because the async pattern requires the End half to stay
        /// unattributed. It receives the IAsyncResult from the Begin call and yields the
        /// ProductosUI list that becomes the response.
        /// </summary>
        IEnumerable<ProductosUI> EndInventariosFillsCombos_Async(IAsyncResult result);

        /// <summary>
        /// Int32 is int, so idInventario is converted like any other integer query value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosDctosGet?idInventario={idInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Dctos_PorCantidades_NoRef> InventariosDctosGet(Int32 idInventario);

        /// <summary>
        /// A separate path from ProduccionAgrupacion1FillsCombos, so clients choose which list they
        /// get by the path alone; it takes no arguments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Agrupacion1FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> Agrupacion1FillsCombos();

        /// <summary>
        /// Same form as Agrupacion1FillsCombos: no query string, with the result written as a JSON
        /// array of EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Agrupacion2FillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> Agrupacion2FillsCombos();

    }
}
