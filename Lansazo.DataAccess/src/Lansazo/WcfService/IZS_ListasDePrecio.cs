/*
 * Declares price list operations: prices for one item and list, a filtered price search, all lists
 * for an item, and a bulk price update.
 */
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    #region Interfaz
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_ListasDePrecio
    {
        [OperationContract]
        IEnumerable<Inventarios_Precios> ListasPreciosGet(int idInventario, int idLista);

        /// <summary>
        /// IdTiposInv is sent as one string, not as an array of ids.
        /// </summary>
        [OperationContract]
        IEnumerable<GetListaPrecios_Result> ListasPreciosFind(bool todos, string agrup1, string agrup2, string NomInventario, string IdTiposInv);

        [OperationContract]
        IEnumerable<GetListaPrecioPorInventario_Result> GetlistasPreciosPorInventario(int idInventario);

        /// <summary>
        /// Sends the item ids and list ids along with both a value and a percentage adjustment in
        /// the same call. The bool is the only result the caller gets.
        /// </summary>
        [OperationContract]
        bool InventariosActualizarPrecios(List<int> productos, List<int> listas, decimal porvalor, decimal porPorcentaje);

    }

    #endregion
}
