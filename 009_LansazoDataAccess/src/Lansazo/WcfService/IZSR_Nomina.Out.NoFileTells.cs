using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (issue 18's REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it), or another version's columns that no model row holds; the WcfService csproj names each.
    public partial interface IZSR_Nomina
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaBasesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaBasesSaveChanges_CREATE(DataAccess.Nomina_Bases_NoRef nb);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaBasesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaBasesSaveChanges_UPDATE(DataAccess.Nomina_Bases_NoRef nb);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaBasesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool NominaBasesSaveChanges_DELETE(DataAccess.Nomina_Bases_NoRef nb);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaMovimientosItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaMovimientosItemsSaveChanges_CREATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaMovimientosItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaMovimientosItemsSaveChanges_UPDATE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaMovimientosItemsSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool NominaMovimientosItemsSaveChanges_DELETE(DataAccess.Nomina_Movimientos_NoRef nomMov, bool esDias);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaConfiguracionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionSaveChanges_CREATE(DataAccess.Nomina_Configuracion_NoRef nc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaConfiguracionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_NoRef nc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaConfiguracionSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionSaveChanges_DELETE(DataAccess.Nomina_Configuracion_NoRef nc);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "NominaConfiguracionCuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionCuentasSaveChanges_CREATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "NominaConfiguracionCuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionCuentasSaveChanges_UPDATE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "NominaConfiguracionCuentasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI NominaConfiguracionCuentasSaveChanges_DELETE(DataAccess.Nomina_Configuracion_Cuentas_NoRef nc);
    }
}
