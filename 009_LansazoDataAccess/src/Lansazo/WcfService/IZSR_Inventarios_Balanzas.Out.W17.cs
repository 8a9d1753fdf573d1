using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Inventarios_Balanzas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasFind?todos={todos}&nombre={nombre}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Balanzas_NoRef> BalanzasFind(bool todos, string nombre, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Balanzas_NoRef> BalanzasGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "BalanzasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BalanzasSaveChanges_CREATE(Inventarios_Balanzas_NoRef balanza);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "BalanzasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BalanzasSaveChanges_UPDATE(Inventarios_Balanzas_NoRef balanza);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "BalanzasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 BalanzasSaveChanges_DELETE(Inventarios_Balanzas_NoRef balanza);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "BalanzasTramasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Balanzas_Tramas_NoRef> BalanzasTramasGet(string ids);
    }
}
