/*
 * Declares the price-list operations of the partial IZS_InventariosListas contract, each exposed
 * through OperationContract. They fetch lists by ids, save them, check for duplicates and the
 * highest number, search, fill combos and read per-list properties.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the only wrappers of these operations (LansazoService.Maestras.Agrupaciones.cs, LansazoService.MediosMagneticos.cs) write their texts through the hidden tables CodigosDeError(n) and Resource.ResourceLoader.GetString2, which are not decoded.
    public partial interface IZS_InventariosListas
    {
        /// <summary>
        /// Because ids is an array, one call returns the rows for several lists.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios_Listas> InventariosListasGet(int[] ids);

        /// <summary>
        /// Compile-time callers of this member get an Obsolete warning;
        /// InventariosListasSaveChanges_V2 takes the same Inventarios_Listas but returns
        /// ModificacionUI_V2.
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

        /// <summary>
        /// Unlike the Agrup1 and Agrup2 searches, this one has no id filter, only codigo and
        /// descripcion.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios_Listas> InventariosListaFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> InventariosListaFillsCombos();

        [OperationContract]
        bool[] GetListasPropiedades(int idLista);

        [OperationContract]
        IEnumerable<EntidadBaseUI> InventariosTiposFillsCombos();

        /// <summary>
        /// This operation packs a decimal? array and a bool array into one Tuple, where
        /// GetListasPropiedades returns the bool array alone; idSucursal may be null.
        /// </summary>
        [OperationContract]
        Tuple<decimal?[], bool[]> GetListasPropiedadesAll(int idInventario, int idLista, int? idSucursal, int idCliente);
    }
}
