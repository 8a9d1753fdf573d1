using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The contract Name is what clients and metadata see, so renaming the interface leaves the
    /// wire name unchanged; changing Name breaks existing clients.
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_CalendariosImpuestos
    {

        /// <summary>
        /// tipo is bound from the query string as Int32, so a missing or non-numeric value fails
        /// binding before the method runs.
        /// </summary>
        [OperationContract, WebInvoke(
           Method = "GET",
           UriTemplate = "CalendariosImpuestosIdPeriodoDigitonitGet?tipo={tipo}",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<CombosUI> CalendariosImpuestosIdPeriodoDigitonitGet(Int32 tipo);
    }
}
