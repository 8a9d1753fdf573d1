using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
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
        /// Importar Clientes Asociacion.
        /// </summary>
        /// <param name="liCliAs">Request List EntidadBaseUI</param>
        /// <param name="arreglo">Request arreglo Clientes Asociacion</param>
        /// <returns>EntidadBaseUI</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarClientesAsociacion", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI> ImportarClientesAsociacion(List<EntidadBaseUI> liCliAs, string arreglo);
    }
}
