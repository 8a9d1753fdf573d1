using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Contabilizaciones
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ContabilizacionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesSaveChanges_CREATE(Contabilizaciones_NoRef Con);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ContabilizacionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesSaveChanges_UPDATE(Contabilizaciones_NoRef Con);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ContabilizacionesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesSaveChanges_DELETE(Contabilizaciones_NoRef Con);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Contabilizaciones_NoRef> ContabilizacionesGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Contabilizaciones_NoRef> ContabilizacionesFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Contabilizaciones_DetFind?todos={todos}&IdContab={IdContab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Contabilizaciones_Det_NoRef> Contabilizaciones_DetFind(bool todos, string IdContab);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ContabilizacionesDetSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesDetSaveChanges_CREATE(Contabilizaciones_Det_NoRef ConD);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ContabilizacionesDetSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesDetSaveChanges_UPDATE(Contabilizaciones_Det_NoRef ConD);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ContabilizacionesDetSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ContabilizacionesDetSaveChanges_DELETE(Contabilizaciones_Det_NoRef ConD);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ContabilizacionesCostosGet?idCont={idCont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Contabilizaciones_Costos_NoRef> ContabilizacionesCostosGet(string idCont);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "contabilizarDoc_Validar?fechaIni={fechaIni}&fechaFin={fechaFin}&prefDoc={prefDoc}&comprobIni={comprobIni}&comprobFin={comprobFin}&maestroCuentas={maestroCuentas}&maestroTerceros={maestroTerceros}&maestroCentroCosto={maestroCentroCosto}&deLaEmpresa={deLaEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<ContabilizarDoc_Validar_Result_NoRef> contabilizarDoc_Validar(DateTime fechaIni, DateTime fechaFin, string prefDoc, string comprobIni, string comprobFin, bool maestroCuentas, bool maestroTerceros, bool maestroCentroCosto, bool deLaEmpresa);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "generarCrucesCont?fecha1={fecha1}&fecha2={fecha2}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GenerarCrucesCont_Result_NoRef> generarCrucesCont(string fecha1, string fecha2);
    }
}
