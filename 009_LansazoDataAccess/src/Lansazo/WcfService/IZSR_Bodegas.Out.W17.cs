using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Bodegas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasFind?todos={todos}&encargado={encargado}&descripcion={descripcion}&abreviatura={abreviatura}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Bodegas_NoRef> BodegasFind(bool todos, string encargado, string descripcion, string abreviatura);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Bodegas_NoRef> BodegasGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "BodegasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BodegasSaveChanges_CREATE(Inventarios_Bodegas_NoRef bodega);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "BodegasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BodegasSaveChanges_UPDATE(Inventarios_Bodegas_NoRef bodega);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "BodegasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BodegasSaveChanges_DELETE(Inventarios_Bodegas_NoRef bodega);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> BodegasFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BodegasFillsCombosById?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> BodegasFillsCombosById(string ids);
    }
}
