/*
 * Declares the REST contract for barcode print templates: a header template resource and a detail
 * resource, each with JSON read and write operations. Create, update and delete for each resource
 * share one URI and are told apart only by the HTTP verb (POST, PUT, DELETE). Writes take the
 * `_NoRef` variant of the entity as the request body, while reads return the full entity type. The
 * contract is exposed under the name `ILansazoServiceRest`, not the interface name.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    [ServiceContractAttribute(Name = "ILansazoServiceRest")]
    public partial interface IZSR_CodigoDeBarras
    {
        #region ========================= PLANTILLAS CODIGOS DE BARRAS =========================
        /// <summary>
        /// Takes no parameters and returns a JSON array of base UI entities.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasCodeBarFillsCombos", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<EntidadBaseUI> PlantillasCodeBarFillsCombos();

        /// <summary>
        /// The id is read from the query string and converted to int by WCF, so a non-numeric value
        /// fails before reaching the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasNombreCodeBarGet?idPlantilla={idPlantilla}", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        PlantillasImpresionesCodigosDeBarras PlantillasNombreCodeBarGet(int idPlantilla);

        /// <summary>
        /// With a Bare body style, the JSON body is the template object itself, not wrapped in a
        /// property named after the parameter.
        /// </summary>
        [OperationContractAttribute, WebInvoke(Method = "POST", UriTemplate = "PlantillasNombreCodeBarSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillasNombreCodeBarSaveChanges_CREATE(PlantillasImpresionesCodigosDeBarras_NoRef plantilla);

        /// <summary>
        /// Same URI as the create operation; only the PUT verb routes the request here.
        /// </summary>
        [OperationContractAttribute, WebInvoke(Method = "PUT", UriTemplate = "PlantillasNombreCodeBarSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillasNombreCodeBarSaveChanges_UPDATE(PlantillasImpresionesCodigosDeBarras_NoRef plantilla);

        /// <summary>
        /// DELETE still reads the template from the request body rather than from an id in the URI.
        /// </summary>
        [OperationContractAttribute, WebInvoke(Method = "DELETE", UriTemplate = "PlantillasNombreCodeBarSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillasNombreCodeBarSaveChanges_DELETE(PlantillasImpresionesCodigosDeBarras_NoRef plantilla);

        #endregion

        #region ========================= PLANTILLAS CODIGOS DE BARRAS DETALLE =========================
        /// <summary>
        /// Takes a template id but returns a single detail object, not a collection.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasCodeBar_DetGet?idPlantilla={idPlantilla}", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        PlantillasImpresionesCodigosDeBarras_Det PlantillasCodeBar_DetGet(int idPlantilla);

        /// <summary>
        /// Detail writes return an `EntidadBaseUI`, whereas header writes return an int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PlantillasCodeBar_DetSaveChanges", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        EntidadBaseUI PlantillasCodeBar_DetSaveChanges_CREATE(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det);

        /// <summary>
        /// Shares its URI with the detail create and delete operations; the PUT verb selects it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PlantillasCodeBar_DetSaveChanges", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        EntidadBaseUI PlantillasCodeBar_DetSaveChanges_UPDATE(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det);

        /// <summary>
        /// As with the header delete, the detail to remove comes from the JSON body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PlantillasCodeBar_DetSaveChanges", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        EntidadBaseUI PlantillasCodeBar_DetSaveChanges_DELETE(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det);

        /// <summary>
        /// Unlike the other deletes, this one takes only a template id from the query string and
        /// reports the outcome as a bool.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PlantillasCodeBar_DeleteALL?idPlantilla={idPlantilla}", BodyStyle = WebMessageBodyStyle.WrappedRequest, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        bool PlantillasCodeBar_DeleteALL(int idPlantilla);
        #endregion
    }
}
