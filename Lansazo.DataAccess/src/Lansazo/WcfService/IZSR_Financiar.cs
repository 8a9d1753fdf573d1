using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Financiar: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Financiar
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "FinanciarMov", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool FinanciarMov(List<FinanciarUI> list, string fechaIni, int CuotaAct);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetTablaAmortizacion?IdEncab={IdEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetTablaAmortizacion_Result_NoRef> GetTablaAmortizacion(int IdEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "DocCuotaPaga?IdEncabMov={IdEncabMov}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int DocCuotaPaga(int IdEncabMov);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosAportesFijosGet?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Aportes_Fijos_NoRef> EncabezadosAportesFijosGet(int idEncab);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosAportesFijosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI EncabezadosAportesFijosSaveChanges_CREATE(Encabezados_Aportes_Fijos_NoRef aporte);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosAportesFijosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI EncabezadosAportesFijosSaveChanges_UPDATE(Encabezados_Aportes_Fijos_NoRef aporte);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosAportesFijosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI EncabezadosAportesFijosSaveChanges_DELETE(Encabezados_Aportes_Fijos_NoRef aporte);
    }
}
