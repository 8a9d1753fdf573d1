using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
    public partial interface IZSR_Synchronization
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "LoadConstraintsEsRangos?esCheck={esCheck}&NomTabla={NomTabla}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI LoadConstraintsEsRangos(bool esCheck, String NomTabla);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UpdateConstraintsRangoTabla?Valor={Valor}&NomTabla={NomTabla}&connectionString={connectionString}&esBeforeSync={esBeforeSync}&primaryKey={primaryKey}&ident={ident}&server={server}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI UpdateConstraintsRangoTabla(String Valor, String NomTabla, String connectionString, bool esBeforeSync, String primaryKey, int ident, String server);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SincronizacionLoad", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI SincronizacionLoad(Int32 idRemoteServer, List<SyncServidor_NoRef> localServers, List<SyncTablas_NoRef> tablasSync, Int32 idEncMax);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ParamControlSync?id={id}&value={value}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ParamControlSync(String id, String value);
    }
}
