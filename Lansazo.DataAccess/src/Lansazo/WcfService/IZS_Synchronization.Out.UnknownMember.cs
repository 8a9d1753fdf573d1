using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
    public partial interface IZS_Synchronization
    {
        [OperationContract]
        EntidadBaseUI LoadConstraintsEsRangos(Boolean esCheck, String NomTabla);

        /// <summary>
        /// The argument order mixes names, connection data and flags; reorder only together with
        /// every client proxy.
        /// </summary>
        [OperationContract]
        EntidadBaseUI UpdateConstraintsRangoTabla(String Valor, String NomTabla, string connectionString, Boolean esBeforeSync, string primaryKey, int ident, string server);

        [OperationContract]
        EntidadBaseUI SincronizacionLoad(int idRemoteServer, List<SyncServidor> localServers, List<SyncTablas> tablasSync, int idEncMax);

        [OperationContract]
        bool ParamControlSync(string id, string value);
    }
}
