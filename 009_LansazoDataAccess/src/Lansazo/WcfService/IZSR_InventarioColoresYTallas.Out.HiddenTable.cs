using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.22, .30, .31, .46, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, lansazoResource, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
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
