using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_ProduccionAgrup2
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup2Get?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Agrup2_NoRef> ProduccionAgrup2Get(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ProduccionAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup2SaveChanges_CREATE(Produccion_Agrup2_NoRef ProdAgr2);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ProduccionAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup2SaveChanges_UPDATE(Produccion_Agrup2_NoRef ProdAgr2);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ProduccionAgrup2SaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ProduccionAgrup2SaveChanges_DELETE(Produccion_Agrup2_NoRef ProdAgr2);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProduccionAgrup2Find?todos={todos}&id={id}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Produccion_Agrup2_NoRef> ProduccionAgrup2Find(bool todos, string id, string codigo, string descripcion);
    }
}
