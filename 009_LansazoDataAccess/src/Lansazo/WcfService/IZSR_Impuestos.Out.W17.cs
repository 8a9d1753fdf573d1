using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Impuestos
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ValorImpto", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Dictionary<int, decimal> ValorImpto(string fechaIni, string fechaFin, string Empresas, Dictionary<int, string> renglones, string funcion, string version, string idCliExc, string idCiudad, string IdCliente, string idEmpresa, int factor);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetImptos?idVersion={idVersion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Impuestos_Renglones_NoRef> GetImptos(int idVersion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ImptosVersionesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ImptosVersionesFillCombos();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ImptosRenglonesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ImptosRenglonesSaveChanges_CREATE(Impuestos_Renglones_NoRef impto);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ImptosRenglonesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI ImptosRenglonesSaveChanges_UPDATE(Impuestos_Renglones_NoRef impto);
    }
}
