/*
 * Declares operations for minimum and maximum stock limits: finding and reading limit rows, saving
 * and deleting them in old and _V2 forms, duplicate checks, per-item lookups, assigning users or
 * roles, and fetching an item's main limit.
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
    /// Minimum and maximum stock limits and their alerts, in the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_MaximosYMinimos
    {
        /// <summary>
        /// Item, warehouse and lot filters arrive as strings, not as ids.
        /// </summary>
        [OperationContract]
        IEnumerable<VMaximosYMinimos> MaximosyMinimosFind(bool todos, string IdInventario, string IdBodega, string IdLote );

        [OperationContract]
        IEnumerable<VMaximosYMinimos> MaximosyMinimosGet(int[] ids);

        /// <summary>
        /// Existing clients can still call it. New code uses MaximosyMinimosSaveChanges_V2, which
        /// returns ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI MaximosyMinimosSaveChanges(Inventarios_MaximosYMinimos maximo);
        
        [OperationContract]
        ModificacionUI_V2 MaximosyMinimosSaveChanges_V2(Inventarios_MaximosYMinimos maximo);
        
        /// <summary>
        /// The bool flags are sent together with the matching ids and the serial number, and
        /// IdMaximo is passed as well.
        /// </summary>
        [OperationContract]
        bool MaximosYMinimosDuplicado(int idIventario, int idBodega, int IdLote, string NumSerial, bool esBod, bool esLot, bool esSerial, int IdMaximo);

        [OperationContract]
        IEnumerable<Inventarios_MaximosYMinimos> MaximosyMinimosGetByInventario(int[] idInv);

        /// <summary>
        /// Replaced for new code by MaximosYMinimosDeleteALL_V2, which returns ModificacionUI_V2
        /// instead of a bool.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        bool MaximosYMinimosDeleteALL(int IdMaximo);

        [OperationContract]
        ModificacionUI_V2 MaximosYMinimosDeleteALL_V2(int IdMaximo);

        /// <summary>
        /// The users arrive as one string, and esRol is passed with them.
        /// </summary>
        [OperationContract]
        bool UsuariosMaximosYMinimosUpdate(int idmaximo, string usuarios, bool esRol);

        [OperationContract]
        Inventarios_MaximosYMinimos MaxMinPrincipal(int idInv);

    }

    #endregion
}
