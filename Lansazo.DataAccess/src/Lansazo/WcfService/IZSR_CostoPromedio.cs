using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of CostoPromedio: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_CostoPromedio
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VCostoPromHistoricoAgrupGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VCostoProm_Historico_Agrup_NoRef> VCostoPromHistoricoAgrupGet();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventariosByHistCosto?fechaCorte={fechaCorte}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VInventariosHistoricoCosto_NoRef> InventariosByHistCosto(DateTime fechaCorte);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CostoPromedioHistSaveChanges?IdEncabMov={IdEncabMov}&costoProm={costoProm}&CostoAcum={CostoAcum}&cantAcum={cantAcum}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CostoPromedioHistSaveChanges(int IdEncabMov, decimal costoProm, decimal CostoAcum, string cantAcum);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CostoPromedioRowsDet?fechaIni={fechaIni}&fechaFin={fechaFin}&esTodos={esTodos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetCostoPromedioDet_Result_NoRef> CostoPromedioRowsDet(string fechaIni, string fechaFin, bool esTodos);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ValidarCostoByFecha?fechaCorte={fechaCorte}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ValidarCostoByFecha(DateTime fechaCorte);
    }
}
