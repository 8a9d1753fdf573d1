using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_ImportarDatos
    {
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
