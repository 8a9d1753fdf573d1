using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Synchronization
    {
        [OperationContract]
        string SyncServidoresRangosGetConnWC();

        [OperationContract]
        string SyncServidoresRangosIdServidorActual();

        [OperationContract]
        List<EntidadBaseUI> SyncServidoresRangosValidarAplicar(List<SyncServidoresRangos> Rangos);

        [OperationContract]
        EntidadBaseUI SyncServidoresValidarRango(int idRango, int idtabla, int IdentRangoInf, int IdentRangoSup);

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
