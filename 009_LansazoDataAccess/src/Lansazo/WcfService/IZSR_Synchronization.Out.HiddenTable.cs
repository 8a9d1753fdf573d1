using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.22, .30, .31, .46, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, lansazoResource, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_Synchronization
    {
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
    }
}
