using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Productos
    {
        /// <summary>
        /// Takes a product id, a quantity and a value, all three decimal except the id, and returns
        /// a decimal.
        /// </summary>
        [OperationContract]
        decimal GetDctoProducto(int IdInventario, decimal cantidad, decimal valor);

        /// <summary>
        /// Returns a plain string array, so callers depend on the position of each value.
        /// </summary>
        [OperationContract]
        string[] InventarioDetalladoGet(int idInventario, string idCliente);
    }
}
