using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_PlantillasDocumentos
    {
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

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> PlantillasFillsCombos();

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

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VPlantillasGet?idPlantilla={idPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VPlantillasDet_NoRef> VPlantillasGet(int idPlantilla);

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

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasDeleteALL?idPlantilla={idPlantilla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PlantillasDeleteALL(int idPlantilla);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PlantillasDetInsertar?idPlantillaNuevo={idPlantillaNuevo}&idPlantillaBase={idPlantillaBase}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool PlantillasDetInsertar(int idPlantillaNuevo, int idPlantillaBase);
    }
}
