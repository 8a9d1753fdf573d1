using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_CalendariosImpuestos
    {
        //Calendario_Impuestos
        [OperationContract, WebInvoke(
            Method = "GET",
            UriTemplate = "CalendariosImpuestosGet?Todos={Todos}&Codigo={Codigo}&Periodo={Periodo}" +
            "&IdPermalerta={IdPermalerta}&DigitoNit={DigitoNit}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Calendario_Impuestos_NoRef> CalendariosImpuestosGet(Boolean Todos, Int32 Codigo, Int32 Periodo, Int32 IdPermalerta, Int32 DigitoNit);

        /// <summary>
        /// ids arrives as one raw query string; any splitting or parsing happens in the
        /// implementation, not in WCF.
        /// </summary>
        [OperationContract, WebInvoke(
           Method = "GET",
           UriTemplate = "CalendariosImpuestosGetDatos?ids={ids}",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Calendario_Impuestos_NoRef> CalendariosImpuestosGetDatos(string ids);
    }
}
