using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_Synchronization
    {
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
