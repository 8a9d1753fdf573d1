using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_ClientesTiposDirecciones
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposDireccionesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_TiposDireccion_NoRef> ClientesTiposDireccionesGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesTiposDireccionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_CREATE(Clientes_TiposDireccion_NoRef TipoDireccion);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesTiposDireccionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_UPDATE(Clientes_TiposDireccion_NoRef TipoDireccion);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesTiposDireccionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesTiposDireccionesSaveChanges_DELETE(Clientes_TiposDireccion_NoRef TipoDireccion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposDireccionesFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_TiposDireccion_NoRef> ClientesTiposDireccionesFind(bool todos, string codigo, string descripcion);
    }
}
