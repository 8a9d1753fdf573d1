/*
 * Declares the REST operations for vehicles and their maintenance. Vehicles, brands, maintenance
 * types, vehicle groupings, maintenance entries and maintenance records each get a create, update
 * and delete trio on a single route, told apart by HTTP verb. These sit alongside GET searches,
 * lookups by id, duplicate checks, Maxima queries that return one int, and combo-box lists. Every
 * SaveChanges body here is a bare JSON entity. Most trios answer with ModificacionUI_V2, but the
 * maintenance trio answers with EntidadBaseUI. Other operations take a posted Encabezados,
 * generate maintenance alerts, and validate the last machine or maintenance record.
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
    /// REST contract of Automotores: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Automotores
    {
        /// <summary>
        /// This returns a JSON array of EntidadBaseUI items. It takes no arguments and has no query
        /// string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MarcasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MarcasFillsCombos();

        /// <summary>
        /// With the Bare body style, the JSON body is the Reparacion_Automotores_NoRef object
        /// itself. This style allows only one parameter per operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AutomotoresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 AutomotoresSaveChanges_CREATE(Reparacion_Automotores_NoRef automotor);

        /// <summary>
        /// This is on the same route as the POST form, and the PUT verb alone selects it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "AutomotoresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 AutomotoresSaveChanges_UPDATE(Reparacion_Automotores_NoRef automotor);

        /// <summary>
        /// This DELETE carries a JSON body. The client sends the whole entity, as with create and
        /// update.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "AutomotoresSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 AutomotoresSaveChanges_DELETE(Reparacion_Automotores_NoRef automotor);

        /// <summary>
        /// IdAutomotor is a string here, so any text reaches the implementation. The answer is a
        /// bare true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotorDuplicada?IdAutomotor={IdAutomotor}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool AutomotorDuplicada(string IdAutomotor);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresFind?todos={todos}&Placa={Placa}&Chasis={Chasis}&Motor={Motor}&CodInventario={CodInventario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_NoRef> AutomotoresFind(bool todos, string Placa, string Chasis, string Motor, string CodInventario);

        /// <summary>
        /// Ids is raw text, and the contract enforces no format on it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_NoRef> AutomotoresGet(string ids);

        /// <summary>
        /// This answers with CombosUI2 items, a different shape from the EntidadBaseUI and CombosUI
        /// lists elsewhere in this contract.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI2> AutomotoresFillsCombos();

        /// <summary>
        /// This takes the same raw-text ids argument as AutomotoresGet, but for brands.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ReparacionMarcasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Marcas_NoRef> ReparacionMarcasGet(string ids);

        /// <summary>
        /// This takes no arguments and returns a single int as a bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ReparacionMarcasMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ReparacionMarcasMaxima();

        /// <summary>
        /// This is the POST form of the brand trio: a bare Reparacion_Marcas_NoRef body on one
        /// route, with the verb picking the operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ReparacionMarcasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ReparacionMarcasSaveChanges_CREATE(Reparacion_Marcas_NoRef marca);

        /// <summary>
        /// This is the PUT form of the brand trio, on the same route with the same bare body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ReparacionMarcasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ReparacionMarcasSaveChanges_UPDATE(Reparacion_Marcas_NoRef marca);

        /// <summary>
        /// This is the DELETE form of the brand trio, and it still requires the entity as the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ReparacionMarcasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ReparacionMarcasSaveChanges_DELETE(Reparacion_Marcas_NoRef marca);

        /// <summary>
        /// Unlike AutomotorDuplicada, the key here is an int, so a non-numeric IdMarca fails
        /// conversion before the implementation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ReparacionMarcasDuplicada?IdMarca={IdMarca}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ReparacionMarcasDuplicada(int IdMarca);

        /// <summary>
        /// This is a parameterless list of EntidadBaseUI items on its own route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ReparacionTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ReparacionTiposFillsCombos();

        /// <summary>
        /// This has the same shape and routing pattern as ReparacionTiposFillsCombos, on a separate
        /// route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ReparacionClasifFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ReparacionClasifFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ReparacionMarcasFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Marcas_NoRef> ReparacionMarcasFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// This returns CombosUI items rather than the EntidadBaseUI shape used by the other
        /// FillsCombos lists for brands and types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresAgrupFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> AutomotoresAgrupFillsCombos();

        /// <summary>
        /// Ids is raw text, here for maintenance types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MantenimientosTiposGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_Mant_Tipos_NoRef> MantenimientosTiposGet(string ids);

        /// <summary>
        /// This is the POST form of the maintenance-type trio, with a bare
        /// Reparacion_Automotores_Mant_Tipos_NoRef body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MantenimientosTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosTiposSaveChanges_CREATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant);

        /// <summary>
        /// This is the PUT form on the same route, with the same bare body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MantenimientosTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosTiposSaveChanges_UPDATE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant);

        /// <summary>
        /// This is the DELETE form on the same route, and the entity is still required as the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MantenimientosTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosTiposSaveChanges_DELETE(Reparacion_Automotores_Mant_Tipos_NoRef tipoMant);

        /// <summary>
        /// TipoMant must be an integer in the query string, and the answer is a bare boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MantenimientosTiposDuplicada?TipoMant={TipoMant}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool MantenimientosTiposDuplicada(int TipoMant);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MantenimientosTiposFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_Mant_Tipos_NoRef> MantenimientosTiposFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// Like ReparacionMarcasMaxima, this takes no arguments and returns a single int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MantenimientosTiposMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int MantenimientosTiposMaxima();

        /// <summary>
        /// This is a parameterless EntidadBaseUI list for maintenance types.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MantenimientosTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MantenimientosTiposFillsCombos();

        /// <summary>
        /// Ids is raw text, here for vehicle groupings.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresAgrupGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_Agrup_NoRef> AutomotoresAgrupGet(string ids);

        /// <summary>
        /// This is the POST form of the grouping trio, with a bare
        /// Reparacion_Automotores_Agrup_NoRef body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "AutomotoresAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 AutomotoresAgrupSaveChanges_CREATE(Reparacion_Automotores_Agrup_NoRef agrup);

        /// <summary>
        /// This is the PUT form of the grouping trio on the shared route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "AutomotoresAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 AutomotoresAgrupSaveChanges_UPDATE(Reparacion_Automotores_Agrup_NoRef agrup);

        /// <summary>
        /// This is the DELETE form of the grouping trio, and it still requires the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "AutomotoresAgrupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 AutomotoresAgrupSaveChanges_DELETE(Reparacion_Automotores_Agrup_NoRef agrup);

        /// <summary>
        /// Agrup must parse as an int, and the answer is a bare boolean.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresAgrupDuplicada?Agrup={Agrup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool AutomotoresAgrupDuplicada(int Agrup);

        /// <summary>
        /// Unlike the brand and maintenance-type Find operations, this one also takes an id filter,
        /// as text, alongside codigo and descripcion.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresAgrupFind?todos={todos}&id={id}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_Agrup_NoRef> AutomotoresAgrupFind(bool todos, string id, string codigo, string descripcion);

        /// <summary>
        /// This returns a single int with no arguments, like the other Maxima operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AutomotoresAgrupMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int AutomotoresAgrupMaxima();

        /// <summary>
        /// IdAuto is text, matching the string vehicle keys used by AutomotorDuplicada and
        /// AutomotoresGet, and the result is a JSON array.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MantenimientosGet?idAuto={idAuto}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_Mantenimientos_NoRef> MantenimientosGet(string idAuto);

        /// <summary>
        /// This takes an int id yet declares a sequence, so the JSON answer is an array, not a
        /// single object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MantenimientosGetById?idMant={idMant}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_Mantenimientos_NoRef> MantenimientosGetById(int idMant);

        /// <summary>
        /// This is the POST form of the maintenance trio. Unlike the other trios in this contract,
        /// it answers with EntidadBaseUI instead of ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MantenimientosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MantenimientosSaveChanges_CREATE(Reparacion_Automotores_Mantenimientos_NoRef mant);

        /// <summary>
        /// This is the PUT form of the maintenance trio, with the same EntidadBaseUI answer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MantenimientosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MantenimientosSaveChanges_UPDATE(Reparacion_Automotores_Mantenimientos_NoRef mant);

        /// <summary>
        /// This is the DELETE form of the maintenance trio, with a bare body and an EntidadBaseUI
        /// answer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MantenimientosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MantenimientosSaveChanges_DELETE(Reparacion_Automotores_Mantenimientos_NoRef mant);

        /// <summary>
        /// This is a POST whose bare body is an Encabezados, not a _NoRef type, and it answers true
        /// or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GenerarTiempoMaquina", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool GenerarTiempoMaquina(Encabezados enc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MantenimientosRegFind?todos={todos}&IdAutomotor={IdAutomotor}&IdTipoMant={IdTipoMant}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_Mantenimientos_Registros_NoRef> MantenimientosRegFind(bool todos, string IdAutomotor, string IdTipoMant);

        /// <summary>
        /// This is the POST form of the maintenance-record trio, with a bare body and a
        /// ModificacionUI_V2 answer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MantenimientosRegSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosRegSaveChanges_CREATE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg);

        /// <summary>
        /// This is the PUT form of the maintenance-record trio on the shared route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MantenimientosRegSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosRegSaveChanges_UPDATE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg);

        /// <summary>
        /// This is the DELETE form of the maintenance-record trio, and it still requires the full
        /// body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MantenimientosRegSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MantenimientosRegSaveChanges_DELETE(Reparacion_Automotores_Mantenimientos_Registros_NoRef mantReg);

        /// <summary>
        /// ValorMant and usuario must parse as ints, while IdAutomotor stays text. The result is a
        /// bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarAlertaMantenimientos?ValorMant={ValorMant}&usuario={usuario}&IdAutomotor={IdAutomotor}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GenerarAlertaMantenimientos(int ValorMant, int usuario, string IdAutomotor);

        /// <summary>
        /// IdAuto is text, and the decimal result is written as a JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMov_CantidadFinMaxima?IdAuto={IdAuto}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal EncabezadosMov_CantidadFinMaxima(string IdAuto);

        /// <summary>
        /// IdEncab must parse as an int, and the operation returns an int rather than a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ValidateLastRegMaquinaria?IdEncab={IdEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int ValidateLastRegMaquinaria(int IdEncab);

        /// <summary>
        /// The WCF query-string converter converts fecha, so it must be in a DateTime form that
        /// converter accepts. A bad date, or a non-numeric TipoMant or Idreg, fails before the
        /// implementation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ValidateLastRegMantenimiento?IdAuto={IdAuto}&TipoMant={TipoMant}&fecha={fecha}&Idreg={Idreg}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ValidateLastRegMantenimiento(string IdAuto, int TipoMant, DateTime fecha, int Idreg);

    }
}
