using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Productos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_NoRef> InventariosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ProductosSaveChanges_CREATE(Inventarios_NoRef producto);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ProductosSaveChanges_UPDATE(Inventarios_NoRef producto);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProductosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ProductosSaveChanges_DELETE(Inventarios_NoRef producto);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosFillsCombos?disable={disable}&campo={campo}&TiposInv={TiposInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ProductosUI> InventariosFillsCombos(bool disable, string campo, string TiposInv);
    }
}
