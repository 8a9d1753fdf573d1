using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
    public partial interface IZSR_ImportarDatos
    {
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
