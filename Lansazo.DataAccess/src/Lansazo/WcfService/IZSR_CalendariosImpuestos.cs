/*
 * Declares a WCF REST contract whose three GET operations read their arguments from the query
 * string and return JSON lists: calendar rows filtered by several criteria, calendar rows for a
 * given ids string, and CombosUI items chosen by a type code. Each UriTemplate placeholder is
 * bound by name to the method parameter with the same name, and WCF converts it to that
 * parameter's type.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoServiceRest")]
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
        /// The ids value arrives as a single raw string, and the implementing method must parse it.
        /// </summary>
        [OperationContract, WebInvoke(
           Method = "GET",
           UriTemplate = "CalendariosImpuestosGetDatos?ids={ids}",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Calendario_Impuestos_NoRef> CalendariosImpuestosGetDatos(string ids);

        /// <summary>
        /// The tipo query value must convert to Int32 for the call to bind.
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
