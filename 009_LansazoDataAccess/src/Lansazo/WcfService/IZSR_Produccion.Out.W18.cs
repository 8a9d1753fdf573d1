using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_Produccion
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionTiposGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Tipos_NoRef> ProduccionTiposGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionTiposFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Tipos_NoRef> ProduccionTiposFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionProcesosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Procesos_NoRef> ProduccionProcesosGet(string ids);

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
    }
}
