using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_InventarioColoresYTallas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Colores_Tallas_NoRef> InventariosTallasGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosTallasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosTallasSaveChanges_CREATE(Inventarios_Colores_Tallas_NoRef talla);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosTallasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosTallasSaveChanges_UPDATE(Inventarios_Colores_Tallas_NoRef talla);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosTallasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosTallasSaveChanges_DELETE(Inventarios_Colores_Tallas_NoRef talla);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasDuplicada?codTal={codTal}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InventariosTallasDuplicada(string codTal);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Colores_Tallas_NoRef> InventariosTallasFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosTallasFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTallasSelect?idcliente={idcliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosTallasSelect(int idcliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTiposUpdate?idInven={idInven}&tallas={tallas}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InventariosTiposUpdate(int idInven, string tallas);
    }
}
