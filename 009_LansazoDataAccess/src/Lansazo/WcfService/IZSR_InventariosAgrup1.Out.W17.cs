using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_InventariosAgrup1
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup1Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Agrup1_NoRef> InventariosAgrup1Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InventariosAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosAgrup1SaveChanges_CREATE(Inventarios_Agrup1_NoRef InvenAgr1);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "InventariosAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosAgrup1SaveChanges_UPDATE(Inventarios_Agrup1_NoRef InvenAgr1);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "InventariosAgrup1SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 InventariosAgrup1SaveChanges_DELETE(Inventarios_Agrup1_NoRef InvenAgr1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup1Duplicada?InvenAgr1={InvenAgr1}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool InventariosAgrup1Duplicada(int InvenAgr1);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup1Find?todos={todos}&id={id}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_Agrup1_NoRef> InventariosAgrup1Find(bool todos, string id, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosAgrup1Maxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int InventariosAgrup1Maxima();
    }
}
