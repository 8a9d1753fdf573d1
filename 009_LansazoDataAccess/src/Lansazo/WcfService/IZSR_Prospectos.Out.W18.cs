using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 18); this part stays out of the build until they come in.
    public partial interface IZSR_Prospectos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ProspectosFind?todos={todos}&nombre={nombre}&ciudad={ciudad}&idEstado={idEstado}&idVendedor={idVendedor}&idUsuario={idUsuario}&fechaini={fechaini}&fechafin={fechafin}&EsSinseg={EsSinseg}&fechaIniSeg={fechaIniSeg}&fechaFinSeg={fechaFinSeg}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Tuple<Clientes_Prospectos_NoRef, DateTime?>> ProspectosFind(bool todos, string nombre, string ciudad, string idEstado, string idVendedor, string idUsuario, string fechaini, string fechafin, string EsSinseg, string fechaIniSeg, string fechaFinSeg);
    }
}
