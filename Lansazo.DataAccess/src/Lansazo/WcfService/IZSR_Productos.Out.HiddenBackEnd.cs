using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations stay out: their only wrappers (LansazoServiceRest.GetDctoProducto.cs and .InventarioDetalladoGet.cs) call back ends that hide their constants behind the table Lookup.GetInt (Common.GetDctoProducto.cs, Common.InventarioDetalladoGet.cs; rule: not decoded).
    public partial interface IZSR_Productos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDctoProducto?IdInventario={IdInventario}&cantidad={cantidad}&valor={valor}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        decimal GetDctoProducto(Int32 IdInventario, decimal cantidad, decimal valor);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "InventarioDetalladoGet?idInventario={idInventario}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string[] InventarioDetalladoGet(Int32 idInventario, string idCliente);
    }
}
