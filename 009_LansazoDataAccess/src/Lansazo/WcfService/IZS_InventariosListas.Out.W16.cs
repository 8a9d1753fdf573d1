using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_InventariosListas
    {
        [OperationContract]
        IEnumerable<Inventarios_Listas> InventariosListasGet(int[] ids);

        /// <summary>
        /// Kept for older clients; new code uses InventariosListasSaveChanges_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI InventariosListasSaveChanges(Inventarios_Listas InventarioLista);

        [OperationContract]
        ModificacionUI_V2 InventariosListasSaveChanges_V2(Inventarios_Listas InventarioLista);

        [OperationContract]
        bool InventariosListasDuplicada(int InvList);

        [OperationContract]
        int InventariosListaMaxima();

        [OperationContract]
        IEnumerable<Inventarios_Listas> InventariosListaFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> InventariosListaFillsCombos();

        /// <summary>
        /// Flags are returned by position in the array, so client and server must agree on the
        /// order.
        /// </summary>
        [OperationContract]
        bool[] GetListasPropiedades(int idLista);

        /// <summary>
        /// Returns two parallel arrays, nullable values and flags, for one item, list and customer;
        /// the branch is optional.
        /// </summary>
        [OperationContract]
        Tuple<decimal?[], bool[]> GetListasPropiedadesAll(int idInventario, int idLista, int? idSucursal, int idCliente);

        [OperationContract]
        IEnumerable<EntidadBaseUI> InventariosTiposFillsCombos();
    }
}
