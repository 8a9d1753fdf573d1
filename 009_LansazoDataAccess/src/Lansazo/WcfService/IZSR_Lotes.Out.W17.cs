using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Lotes
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "LotesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 LotesSaveChanges_CREATE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "LotesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 LotesSaveChanges_UPDATE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "LotesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 LotesSaveChanges_DELETE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesDuplicado?lot={lot}&IdLote={IdLote}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LotesDuplicado(string lot, int IdLote = 0);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesDuplicado_V1?lot={lot}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LotesDuplicado_V1(string lot);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesDuplicado_V2?lot={lot}&IdLote={IdLote}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool LotesDuplicado_V2(string lot, int IdLote = 0);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LotesFillsCombos?act={act}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> LotesFillsCombos(bool act, bool disable = false);
    }
}
