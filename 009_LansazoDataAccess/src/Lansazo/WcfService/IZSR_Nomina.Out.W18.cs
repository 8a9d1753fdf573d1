using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_Nomina
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Nomina_BasesItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 Nomina_BasesItemsSaveChanges_CREATE(Nomina_BasesItems_NoRef bitems);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Nomina_BasesItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 Nomina_BasesItemsSaveChanges_UPDATE(Nomina_BasesItems_NoRef bitems);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Nomina_BasesItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 Nomina_BasesItemsSaveChanges_DELETE(Nomina_BasesItems_NoRef bitems);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaContratosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaContratosSaveChanges_CREATE(Nomina_Contratos_NoRef contrato);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaContratosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaContratosSaveChanges_UPDATE(Nomina_Contratos_NoRef contrato);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaContratosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 NominaContratosSaveChanges_DELETE(Nomina_Contratos_NoRef contrato);
    }
}
