using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (LansazoServiceRest.GetMediosXML1003a1012, .NominaClasifSaveChanges, .Nomina.Prestaciones, .Auditoria, .NominaElecModel, .Prospectos, _Conciliacion, partial*.cs and the REST parts named on their Remove lines) or the Common back ends they call write their texts or constants through a hidden table (ResourceStrings, EF.v17, Lookup.GetInt, StringTraductor, obfuscated holders): rule, not decoded.
    public partial interface IZSR_ImportarDatos
    {
        /// <summary>
        /// Select Encabezado del documento segun los valores del arreglo flNew
        /// </summary>
        /// <param name="IdEmpresa">Request IdEmpresa</param>
        /// <param name="IdDoc">Request IdDoc</param>
        /// <param name="NumDoc">Request NumDoc</param>
        /// <param name="Prefijo">Request Prefijo</param>
        /// <param name="FechaNew">Request FechaNew</param>
        /// <returns>Select Encabezado</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "SelectEncabezadoFecha?IdEmpresa={IdEmpresa}&IdDoc={IdDoc}&NumDoc={NumDoc}&Prefijo={Prefijo}&FechaNew={FechaNew}", Method = "GET"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Nullable<DateTime> SelectEncabezadoFecha(int IdEmpresa, int IdDoc, int NumDoc, string Prefijo, DateTime FechaNew);

        /// <summary>
        /// Carga Encabezado Doc.
        /// </summary>
        /// <param name="liEnc">Request liEnc</param>
        /// <param name="arreglo">Request arreglo Encabezado</param>
        /// <returns>Encabezados_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarEncabezados", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_NoRef> ImportarEncabezados(List<Encabezados_NoRef> liEnc, string arreglo);

        /// <summary>
        /// Valida si el documento es una factura y si tiene factura electronica
        /// </summary>
        /// <param name="encImp">Request encImp</param>
        /// <returns>True or False</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "EncabezadoImport_ValidateFactElec", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EncabezadoImport_ValidateFactElec(Encabezados_NoRef encImp);

        /// <summary>
        /// Carga Encabezado Contable.
        /// </summary>
        /// <param name="liEncCont">Request List Encabezados_Cont_NoRef</param>
        /// <param name="arreglo">Request arreglo Encabezado Contable</param>
        /// <returns>Encabezados_Cont_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarEncabezadosContables", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_Cont_NoRef> ImportarEncabezadosContables(List<Encabezados_Cont_NoRef> liEncCont, string arreglo);

        /// <summary>
        /// Carga Encabezado Movimiento IVA.
        /// </summary>
        /// <param name="liEncMov">Request List Encabezados_Mov_NoRef</param>
        /// <param name="arreglo">Request arreglo Encabezado Movimiento</param>
        /// <returns>Encabezados_Mov_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarEncabezadosMovimientos", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_Mov_NoRef> ImportarEncabezadosMovimientos(List<Encabezados_Mov_NoRef> liEncMov, string arreglo);
    }
}
