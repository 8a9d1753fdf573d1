/*
 * Declares the HTTP operations for print templates, their detail controls and their types.
 * Plain-value lookups, and a few actions, take their arguments from the query string as GETs. The
 * save operations take one JSON body and come in POST, PUT and DELETE triples on a shared
 * template, so the verb alone chooses which method handles the request. Replies are bare JSON:
 * arrays for lookups, a bool or int for most saves, and ModificacionUI_V2 for the template-type
 * saves. The contract holds no state and imposes no call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of PlantillasDocumentos: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_PlantillasDocumentos
    {
        /// <summary>
        /// idDocumento and control are both converted from query text to int. Binding goes by
        /// variable name, so PlantillasDocsFillsCombos?control=1&amp;idDocumento=3 still reaches
        /// the method as (3, 1).
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasDocsFillsCombos?idDocumento={idDocumento}&control={control}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PlantillasUI> PlantillasDocsFillsCombos(int idDocumento, int control);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasDocsFillsCombosByTipo?IdTipoPlantilla={IdTipoPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PlantillasUI> PlantillasDocsFillsCombosByTipo(int IdTipoPlantilla);

        /// <summary>
        /// Fills CombosUI items with no filter. The ByIdDocumento and ByTipoPlant variants below
        /// narrow the same item type by query values.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> PlantillasFillsCombos();

        /// <summary>
        /// traerdelSistema is converted to bool, but idDocumentos stays a string, so any format it
        /// carries is parsed by the implementation, not by the binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasFillsCombosByIdDocumento?traerdelSistema={traerdelSistema}&idDocumentos={idDocumentos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> PlantillasFillsCombosByIdDocumento(bool traerdelSistema, string idDocumentos);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasFillsCombosByTipoPlant?tipoPlant={tipoPlant}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> PlantillasFillsCombosByTipoPlant(int tipoPlant);

        /// <summary>
        /// The reply is a JSON array of VPlantillasDet_NoRef rows for the one int idPlantilla given
        /// in the query.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VPlantillasGet?idPlantilla={idPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VPlantillasDet_NoRef> VPlantillasGet(int idPlantilla);

        /// <summary>
        /// The detail saves take the whole List&lt;PlantillasImpresionesDocs_Det_NoRef&gt; as a
        /// bare JSON array body, so one request carries many controls. POST, PUT and DELETE on
        /// PlantillaSaveChanges route to the create, update and delete methods, and each answers
        /// true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PlantillaSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool PlantillaSaveChanges_CREATE(List<PlantillasImpresionesDocs_Det_NoRef> controls);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PlantillaSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool PlantillaSaveChanges_UPDATE(List<PlantillasImpresionesDocs_Det_NoRef> controls);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PlantillaSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool PlantillaSaveChanges_DELETE(List<PlantillasImpresionesDocs_Det_NoRef> controls);

        /// <summary>
        /// The header saves for a template answer an int instead of a bool. POST, PUT and DELETE on
        /// PlantillaNombreSaveChanges each take a single PlantillasImpresionesDocs_NoRef object as
        /// the unwrapped body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PlantillaNombreSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillaNombreSaveChanges_CREATE(PlantillasImpresionesDocs_NoRef plantilla);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PlantillaNombreSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillaNombreSaveChanges_UPDATE(PlantillasImpresionesDocs_NoRef plantilla);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PlantillaNombreSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillaNombreSaveChanges_DELETE(PlantillasImpresionesDocs_NoRef plantilla);

        /// <summary>
        /// Same body type and int reply as PlantillaNombreSaveChanges, but bound to its own
        /// template PlantillaOrdenarPorMovSaveChanges. The two triples therefore never compete for
        /// a request even though their signatures match.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PlantillaOrdenarPorMovSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillaOrdenarPorMovSaveChanges_CREATE(PlantillasImpresionesDocs_NoRef plantilla);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PlantillaOrdenarPorMovSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillaOrdenarPorMovSaveChanges_UPDATE(PlantillasImpresionesDocs_NoRef plantilla);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PlantillaOrdenarPorMovSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillaOrdenarPorMovSaveChanges_DELETE(PlantillasImpresionesDocs_NoRef plantilla);

        /// <summary>
        /// A GET with idPlantilla in the query string drives this delete. It runs with no request
        /// body and answers a bare true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasDeleteALL?idPlantilla={idPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PlantillasDeleteALL(int idPlantilla);

        /// <summary>
        /// Both ids come from the query string by name.
        /// PlantillasDetInsertar?idPlantillaNuevo=12&amp;idPlantillaBase=4 binds as (12, 4), and
        /// writing the two pairs in the other order gives the same result, because binding follows
        /// variable names, not position.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasDetInsertar?idPlantillaNuevo={idPlantillaNuevo}&idPlantillaBase={idPlantillaBase}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PlantillasDetInsertar(int idPlantillaNuevo, int idPlantillaBase);

        /// <summary>
        /// Takes the same detail list as PlantillaSaveChanges but on a separate POST template. It
        /// replies with a JSON array of ints instead of a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PlantillaUpdate", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        List<int> PlantillaUpdate(List<PlantillasImpresionesDocs_Det_NoRef> controls);

        /// <summary>
        /// Returns the PlantillasImpresionesDocs type itself rather than a _NoRef form, so the JSON
        /// reply carries whatever that type exposes to the serializer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasNombreGet?idPlantilla={idPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        PlantillasImpresionesDocs PlantillasNombreGet(int idPlantilla);

        /// <summary>
        /// Returns List&lt;CombosUI2&gt; where other combo fills here use IEnumerable. Over bare
        /// JSON both arrive as a JSON array, so the difference lies only in the .NET signature.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasImpresionesControlesFillCombos?IdTipoPlantilla={IdTipoPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI2> PlantillasImpresionesControlesFillCombos(int IdTipoPlantilla);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasTiposFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> PlantillasTiposFillCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasImpresionesDocsTiposFind?todos={todos}&encargado={encargado}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<PlantillasImpresionesDocs_Tipos_NoRef> PlantillasImpresionesDocsTiposFind(bool todos, string encargado, string descripcion);

        /// <summary>
        /// The template-type saves return ModificacionUI_V2 rather than a bool or int, and the verb
        /// on PlantillasDocsTiposSaveChanges picks create, update or delete.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PlantillasDocsTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PlantillasDocsTiposSaveChanges_CREATE(PlantillasImpresionesDocs_Tipos_NoRef tipo);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PlantillasDocsTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PlantillasDocsTiposSaveChanges_UPDATE(PlantillasImpresionesDocs_Tipos_NoRef tipo);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PlantillasDocsTiposSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 PlantillasDocsTiposSaveChanges_DELETE(PlantillasImpresionesDocs_Tipos_NoRef tipo);

        /// <summary>
        /// Takes one int IdTipo from the query and replies with a single bare JSON number.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "IdPlantillaPredByTipo?IdTipo={IdTipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int IdPlantillaPredByTipo(int IdTipo);

    }
}
