using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.IO;
using System.Collections;

namespace Lansazo.WcfService
{
    // Out of the build: ValidarCostoPromedio (LansazoServiceRest.ValidarCostoPromedio.cs) calls Common.ValidarCostoPromedio, and nothing tells which headers that check of the average cost returns: no procedure, table or neighbour bears its name.
    public partial interface IZSR_Generales
    {
        /// <summary>
        /// fechaIniT and fechaFinT are DateTime values bound from the query string. WCF's
        /// query-string converter must parse them, unlike the string dates used by the other
        /// operations.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ValidarCostoPromedio?idEmpresas={idEmpresas}&fechaIniT={fechaIniT}&fechaFinT={fechaFinT}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VEncabezados_NoRef> ValidarCostoPromedio(string idEmpresas, DateTime fechaIniT, DateTime fechaFinT);
    }
}
