using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoServiceRest.Clientes.CombosContactos.cs) write their log texts through the hidden string table ResourceStrings, which is not decoded.
    public partial interface IZSR_Productos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CrearCuposProductos?idCliente={idCliente}&fechaIni={fechaIni}&fechaFin={fechaFin}&cantidad={cantidad}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool CrearCuposProductos(int idCliente, string fechaIni, string fechaFin, decimal cantidad);
    }
}
