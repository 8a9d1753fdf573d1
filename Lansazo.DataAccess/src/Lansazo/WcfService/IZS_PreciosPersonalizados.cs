/*
 * Adds two operations to the shared ILansazoService contract, each returning
 * Inventarios_Precios_Personalizados records: one filtered search and one lookup by ids.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_PreciosPersonalizados
    {
        /// <summary>
        /// The three filters travel as strings, so id values are sent as text.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios_Precios_Personalizados> PreciosPerFind(bool todos, string IdSucursal, string IdAgrup, string IdInventario);

        /// <summary>
        /// ids has no default value, so every caller supplies the array.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios_Precios_Personalizados> PreciosPerGet(int[] ids);

    }
}
