using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_PropiedadHorizonta
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarInmuebleProp?idInmueble={idInmueble}&IdCliente={IdCliente}&fecha={fecha}&idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool GenerarInmuebleProp(int idInmueble, int IdCliente, DateTime fecha, int idEncab);
    }
}
