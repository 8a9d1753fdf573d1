using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Ciudades
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesFillsCombosById?disable={disable}&IdCiudades={IdCiudades}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosById(bool disable, string IdCiudades);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CiudadesFillsCombosByPais?idPais={idPais}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> CiudadesFillsCombosByPais(int idPais);
    }
}
