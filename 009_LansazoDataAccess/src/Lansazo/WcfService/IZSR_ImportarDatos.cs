using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Interfaz que contiene los métodos del servicio LansazoService
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_ImportarDatos
    {
        /// <summary>
        /// Importar Inventarios Especial.
        /// </summary>
        /// <param name="liInvEsp">Request List Inventarios_Especial_NoRef</param>
        /// <param name="liInv">Request List Inventarios_NoRef</param>
        /// <returns>Inventarios_Especial_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarInventariosEspeciales", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_Especial_NoRef> ImportarInventariosEspeciales(List<Inventarios_Especial_NoRef> liInvEsp, List<Inventarios_NoRef> liInv);

        /// <summary>
        /// Importar Inventarios Maximos y minmos.
        /// </summary>
        /// <param name="liMaxMin">Request List Inventarios_MaximosYMinimos_NoRef</param>
        /// <param name="liInv">Request List Inventarios_NoRef</param>
        /// <returns>Inventarios_MaximosYMinimos_NoRef</returns>
        [OperationContract]
        [WebInvoke(UriTemplate = "ImportarMaximosyMinimos", Method = "POST"
            , RequestFormat = WebMessageFormat.Json
            , ResponseFormat = WebMessageFormat.Json
            , BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Inventarios_MaximosYMinimos_NoRef> ImportarMaximosyMinimos(List<Inventarios_MaximosYMinimos_NoRef> liMaxMin, List<Inventarios_NoRef> liInv);

    }
}
