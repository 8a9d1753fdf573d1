using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Synchronization
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncServidor", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidor_NoRef Sync_AgregarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncServidor", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidor_NoRef Sync_ModificarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncServidor", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncServidor", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidor_NoRef Sync_MostrarSyncServidor(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncServidorById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidor_NoRef Sync_MostrarSyncServidorById(Lansazo.DataAccess.SyncServidor_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncEstado", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncEstado_NoRef Sync_AgregarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncEstado", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncEstado_NoRef Sync_ModificarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncEstado", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncEstado", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncEstado_NoRef Sync_MostrarSyncEstado(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncEstadoById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncEstado_NoRef Sync_MostrarSyncEstadoById(Lansazo.DataAccess.SyncEstado_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncTablas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncTablas_NoRef Sync_AgregarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncTablas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncTablas_NoRef Sync_ModificarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncTablas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncTablas", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncTablas_NoRef Sync_MostrarSyncTablas(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncTablasById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncTablas_NoRef Sync_MostrarSyncTablasById(Lansazo.DataAccess.SyncTablas_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncParametros", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncParametros_NoRef Sync_AgregarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncParametros", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncParametros_NoRef Sync_ModificarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncParametros", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncParametros", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncParametros_NoRef Sync_MostrarSyncParametros(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncParametrosById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncParametros_NoRef Sync_MostrarSyncParametrosById(Lansazo.DataAccess.SyncParametros_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_AgregarSyncServidoresRangos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_AgregarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_ModificarSyncServidoresRangos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_ModificarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_EliminarSyncServidoresRangos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void Sync_EliminarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncServidoresRangos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_MostrarSyncServidoresRangos(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Sync_MostrarSyncServidoresRangosById", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Lansazo.DataAccess.SyncServidoresRangos_NoRef Sync_MostrarSyncServidoresRangosById(Lansazo.DataAccess.SyncServidoresRangos_NoRef Ent);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncServidor_NoRef> SyncServidorGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorGetAll", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncServidor_NoRef> SyncServidorGetAll();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SyncServidorSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidorSaveChanges_CREATE(SyncServidor_NoRef servidor);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "SyncServidorSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidorSaveChanges_UPDATE(SyncServidor_NoRef servidor);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "SyncServidorSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidorSaveChanges_DELETE(SyncServidor_NoRef servidor);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorFind?todos={todos}&IdServidor={IdServidor}&Servidor_Nombre={Servidor_Nombre}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<SyncServidor_NoRef> SyncServidorFind(bool todos, string IdServidor, string Servidor_Nombre);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorDuplicado?IdServ={IdServ}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool SyncServidorDuplicado(int IdServ);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorMaximo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int SyncServidorMaximo();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorPrincipalFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> SyncServidorPrincipalFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidorDatabasesFillsCombos?IdServ={IdServ}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> SyncServidorDatabasesFillsCombos(int IdServ);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PuedeSyncServidorFillsCombos?IdServ={IdServ}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI PuedeSyncServidorFillsCombos(int IdServ);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "TestConnection?idRemoteServer={idRemoteServer}&esInterno={esInterno}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        TestConnectionUI TestConnection(int idRemoteServer, bool esInterno);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetConnectionString?EsWindows={EsWindows}&uttxtURL={uttxtURL}&uctxtDatabase={uctxtDatabase}&uttxtUname={uttxtUname}&uctxtPass={uctxtPass}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string GetConnectionString(bool EsWindows, string uttxtURL, string uctxtDatabase, string uttxtUname, string uctxtPass);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SyncServidoresRangosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidoresRangosSaveChanges_CREATE(SyncServidoresRangos_NoRef servidoresRangos);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "SyncServidoresRangosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidoresRangosSaveChanges_UPDATE(SyncServidoresRangos_NoRef servidoresRangos);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "SyncServidoresRangosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SyncServidoresRangosSaveChanges_DELETE(SyncServidoresRangos_NoRef servidoresRangos);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosGetConnWC", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        String SyncServidoresRangosGetConnWC();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresRangosIdServidorActual", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        String SyncServidoresRangosIdServidorActual();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "SyncServidoresValidarRango?idRango={idRango}&idtabla={idtabla}&IdentRangoInf={IdentRangoInf}&IdentRangoSup={IdentRangoSup}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        EntidadBaseUI SyncServidoresValidarRango(int idRango, int idtabla, int IdentRangoInf, int IdentRangoSup);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SyncServidoresRangosValidarAplicar", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        List<EntidadBaseUI> SyncServidoresRangosValidarAplicar(List<SyncServidoresRangos_NoRef> Rangos);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "SynParametrosSaveIndividualChange", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI SynParametrosSaveIndividualChange(SyncParametros_NoRef par);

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
