using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.IO;
using System.Collections;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_Generales
    {
        /// <summary>
        /// Most filters here are strings, including flags such as esNotGAAP and esIFRS. An omitted
        /// query value binds as null, and the implementation must handle that case.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetLibroAuxiliar?fechaIni={fechaIni}&fechaFin={fechaFin}&cuentaIni={cuentaIni}&cuentaFin={cuentaFin}&idEmpresas={idEmpresas}&idcliente={idcliente}&agrupCC={agrupCC}&idCentroC={idCentroC}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}&esAgrupIFRS={esAgrupIFRS}&suc={suc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetLibroAuxiliar_Result_NoRef> GetLibroAuxiliar(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, string idEmpresas, string idcliente, string agrupCC, string idCentroC, string esNotGAAP, string esIFRS, string esAgrupIFRS,string suc);

        /// <summary>
        /// Same parameter list as GetBalancePrueba, returning budget rows.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPresupuesto?fechaIni={fechaIni}&fechaFin={fechaFin}&cuentaIni={cuentaIni}&cuentaFin={cuentaFin}&Detallar={Detallar}&IdEmpresas={IdEmpresas}&IdDocExc={IdDocExc}&IdCentroCosto={IdCentroCosto}&esNotGAAP={esNotGAAP}&esIFRS={esIFRS}&IdTercero={IdTercero}&esAgrupIFRS={esAgrupIFRS}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetPresupuesto_Result_NoRef> GetPresupuesto(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, string IdCentroCosto, string esNotGAAP, string esIFRS, string IdTercero, string esAgrupIFRS);
    }
}
