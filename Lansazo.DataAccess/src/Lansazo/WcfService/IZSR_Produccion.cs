using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Produccion: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Produccion
    {
        /// <summary>
        /// Both ProdProcesosFillCombos and ProduccionProcesosFillCombos further down take no
        /// arguments and return CombosUI items, one as IEnumerable and one as List. Over bare JSON
        /// both arrive as an array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProdProcesosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> ProdProcesosFillCombos();

        /// <summary>
        /// ids arrives as one unconverted string, so how many ids it holds and how they are
        /// separated is decided by the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionTiposGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Tipos_NoRef> ProduccionTiposGet(string ids);

        /// <summary>
        /// Takes no arguments and replies with one bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionTiposMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ProduccionTiposMaxima();

        /// <summary>
        /// EntidadBaseUI is written fully qualified, which pins it to Lansazo.DataAccess regardless
        /// of any same-named type in an enclosing namespace. The body is the Produccion_Tipos_NoRef
        /// object unwrapped, and POST, PUT and DELETE on ProduccionTiposSaveChanges reach the
        /// create, update and delete methods.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProduccionTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.EntidadBaseUI ProduccionTiposSaveChanges_CREATE(Lansazo.DataAccess.Produccion_Tipos_NoRef tipo);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProduccionTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.EntidadBaseUI ProduccionTiposSaveChanges_UPDATE(Lansazo.DataAccess.Produccion_Tipos_NoRef tipo);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProduccionTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.EntidadBaseUI ProduccionTiposSaveChanges_DELETE(Lansazo.DataAccess.Produccion_Tipos_NoRef tipo);

        /// <summary>
        /// IdTipo here is an int converted from query text, while the Get above takes its ids as a
        /// string. ProduccionTiposDuplicado?IdTipo=7 binds as 7, but a non-numeric value fails to
        /// bind.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionTiposDuplicado?IdTipo={IdTipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ProduccionTiposDuplicado(int IdTipo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionTiposFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Tipos_NoRef> ProduccionTiposFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionTiposFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> ProduccionTiposFillCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionProcesosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Procesos_NoRef> ProduccionProcesosGet(string ids);

        /// <summary>
        /// Mirrors ProduccionTiposMaxima for processes: no arguments and a bare int reply.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionProcesosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ProduccionProcesosMaxima();

        /// <summary>
        /// Same shape as the type saves: an unwrapped Produccion_Procesos_NoRef body, a fully
        /// qualified EntidadBaseUI reply, and the verb on ProduccionProcesosSaveChanges deciding
        /// create, update or delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProduccionProcesosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.EntidadBaseUI ProduccionProcesosSaveChanges_CREATE(Lansazo.DataAccess.Produccion_Procesos_NoRef proceso);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProduccionProcesosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.EntidadBaseUI ProduccionProcesosSaveChanges_UPDATE(Lansazo.DataAccess.Produccion_Procesos_NoRef proceso);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProduccionProcesosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.EntidadBaseUI ProduccionProcesosSaveChanges_DELETE(Lansazo.DataAccess.Produccion_Procesos_NoRef proceso);

        /// <summary>
        /// The template is the singular ProduccionProcesoDuplicado, unlike the plural Procesos of
        /// the neighbouring process operations. Clients must call that exact path.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionProcesoDuplicado?IdProceso={IdProceso}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ProduccionProcesoDuplicado(int IdProceso);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionProcesosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}&tipo={tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Procesos_NoRef> ProduccionProcesosFind(bool todos, string codigo, string descripcion, string tipo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionProcesosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI> ProduccionProcesosFillCombos();

        /// <summary>
        /// Inventory route saves take one Inventarios_RutasProduccion_NoRef body and reply with
        /// ModificacionUI_V2. The verb on InventariosRutasSaveChanges picks create, update or
        /// delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosRutasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosRutasSaveChanges_CREATE(Inventarios_RutasProduccion_NoRef ruta);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosRutasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosRutasSaveChanges_UPDATE(Inventarios_RutasProduccion_NoRef ruta);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosRutasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosRutasSaveChanges_DELETE(Inventarios_RutasProduccion_NoRef ruta);

        /// <summary>
        /// Takes the inventory id as an int named IdInv and returns one int. The movement
        /// counterpart below keys on idMov instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosRutasOrdenMaxima?IdInv={IdInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InventariosRutasOrdenMaxima(int IdInv);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MovimientosInvRutasOrdenMaxima?idMov={idMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int MovimientosInvRutasOrdenMaxima(int idMov);

        /// <summary>
        /// Movement route saves take one Encabezados_Mov_RutasProduccion_NoRef body and reply with
        /// an int, not the ModificacionUI_V2 of the inventory route saves. The verb on
        /// MovimientosInvRutasSaveChanges picks the method.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MovimientosInvRutasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int MovimientosInvRutasSaveChanges_CREATE(Encabezados_Mov_RutasProduccion_NoRef ruta);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MovimientosInvRutasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int MovimientosInvRutasSaveChanges_UPDATE(Encabezados_Mov_RutasProduccion_NoRef ruta);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MovimientosInvRutasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int MovimientosInvRutasSaveChanges_DELETE(Encabezados_Mov_RutasProduccion_NoRef ruta);

        /// <summary>
        /// Returns a JSON array of Encabezados_Mov_RutasProduccion_NoRef for one idMov, the same
        /// type the movement route saves above accept as their body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MovimientosInvRutasGet?idMov={idMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Mov_RutasProduccion_NoRef> MovimientosInvRutasGet(int idMov);

        /// <summary>
        /// A GET that takes idencabMov and idInventario from the query string and answers a bare
        /// true or false. It has no body, so both values must be in the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CalcularRutasProduccionMov?idencabMov={idencabMov}&idInventario={idInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CalcularRutasProduccionMov(int idencabMov, int idInventario);

        /// <summary>
        /// This fill and the next two return List&lt;EntidadBaseUI&gt;. This one filters by
        /// movement id (int idMov), the next by idRutas, a string left for the implementation to
        /// parse, and the last by inventory id (int idInv).
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MovRutasProduccionFillCombosByMov?idMov={idMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> MovRutasProduccionFillCombosByMov(int idMov);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MovRutasProduccionFillCombos?idRutas={idRutas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> MovRutasProduccionFillCombos(string idRutas);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InvRutasProduccionFillCombosByInv?idInv={idInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> InvRutasProduccionFillCombosByInv(int idInv);

        /// <summary>
        /// VProduccionGet keys on idEnc, while VIngresoProductoGet below keys on idMov. Both return
        /// _NoRef view rows as JSON arrays.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VProduccionGet?idEnc={idEnc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VProduccion_NoRef> VProduccionGet(int idEnc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VIngresoProductoGet?idMov={idMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VIngresoProducto_NoRef> VIngresoProductoGet(int idMov);
    }
}
