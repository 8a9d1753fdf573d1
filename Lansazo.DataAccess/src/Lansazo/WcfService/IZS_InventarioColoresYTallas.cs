/*
 * Declares size operations: reading by ids, saving in an old and a _V2 form, checking a code for
 * duplicates, finding by code and description, filling combos, updating an item's sizes and
 * selecting sizes for a client.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// Colour and size operations are part of the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_InventarioColoresYTallas
    {
        [OperationContract]
        IEnumerable<Inventarios_Colores_Tallas> InventariosTallasGet(int[] ids);

        /// <summary>
        /// Obsolete only raises a compiler warning, so existing clients can still call this
        /// operation. New code should call InventariosTallasSaveChanges_V2, which returns
        /// ModificacionUI_V2 instead of EntidadBaseUI.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI InventariosTallasSaveChanges(Inventarios_Colores_Tallas talla);

        [OperationContract]
        ModificacionUI_V2 InventariosTallasSaveChanges_V2(Inventarios_Colores_Tallas talla);

        [OperationContract]
        bool InventariosTallasDuplicada(string codTal);

        [OperationContract]
        IEnumerable<Inventarios_Colores_Tallas> InventariosTallasFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<EntidadBaseUI> InventariosTallasFillsCombos();

        /// <summary>
        /// All sizes for one item id arrive as a single string, and the bool is the only outcome
        /// the caller sees.
        /// </summary>
        [OperationContract]
        bool InventariosTiposUpdate(int idInven, string tallas);

        [OperationContract]
        IEnumerable<EntidadBaseUI> InventariosTallasSelect(int idcliente);
    }

    #endregion
}
