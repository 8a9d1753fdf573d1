using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_InventariosListas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosListasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Listas_NoRef> InventariosListasGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosListasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosListasSaveChanges_CREATE(Inventarios_Listas_NoRef InventarioLista);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosListasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosListasSaveChanges_UPDATE(Inventarios_Listas_NoRef InventarioLista);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosListasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosListasSaveChanges_DELETE(Inventarios_Listas_NoRef InventarioLista);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosListaMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InventariosListaMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosListaFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Listas_NoRef> InventariosListaFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosListaFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosListaFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> InventariosTiposFillsCombos();
    }
}
