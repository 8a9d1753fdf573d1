using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only back ends of these operations (in the Common parts the WcfService csproj names with their reason) go through the hidden tables (ResourceStrings, Lookup.GetInt, an encoded message, obfuscated proxies), which are not decoded.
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
