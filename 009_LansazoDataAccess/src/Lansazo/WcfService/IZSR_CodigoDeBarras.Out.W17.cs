using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_CodigoDeBarras
    {
        /// <summary>
        /// Create, update and delete share one URI template and are told apart only by HTTP verb.
        /// Changing one template without the others splits the resource.
        /// </summary>
        [OperationContractAttribute, WebInvoke(Method = "POST", UriTemplate = "PlantillasNombreCodeBarSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillasNombreCodeBarSaveChanges_CREATE(PlantillasImpresionesCodigosDeBarras_NoRef plantilla);

        /// <summary>
        /// Bare means the JSON body is the template object itself, not wrapped in a property named
        /// after the parameter.
        /// </summary>
        [OperationContractAttribute, WebInvoke(Method = "PUT", UriTemplate = "PlantillasNombreCodeBarSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillasNombreCodeBarSaveChanges_UPDATE(PlantillasImpresionesCodigosDeBarras_NoRef plantilla);

        [OperationContractAttribute, WebInvoke(Method = "DELETE", UriTemplate = "PlantillasNombreCodeBarSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        int PlantillasNombreCodeBarSaveChanges_DELETE(PlantillasImpresionesCodigosDeBarras_NoRef plantilla);

        /// <summary>
        /// The detail operations follow the same one-template, verb-dispatched pattern as the
        /// header operations above.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PlantillasCodeBar_DetSaveChanges", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        EntidadBaseUI PlantillasCodeBar_DetSaveChanges_CREATE(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PlantillasCodeBar_DetSaveChanges", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        EntidadBaseUI PlantillasCodeBar_DetSaveChanges_UPDATE(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PlantillasCodeBar_DetSaveChanges", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        EntidadBaseUI PlantillasCodeBar_DetSaveChanges_DELETE(PlantillasImpresionesCodigosDeBarras_Det_NoRef CodeBar_Det);
    }
}
