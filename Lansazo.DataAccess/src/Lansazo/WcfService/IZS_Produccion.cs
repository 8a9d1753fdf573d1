/*
 * Declares the WCF operations for production. Types and processes each get lookups by id, a
 * maximum, a save, a duplicate check, a search and combo fills. Inventory routes and movement
 * routes get saves, order maxima, reads and combo fills. CalcularRutasProduccionMov takes a
 * movement header and an inventory item, and the VProduccion and VIngresoProducto views are read
 * by header and movement id.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract; operation names must not repeat those of the
    /// other partial contracts.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Produccion
    {
        [OperationContract]
        IEnumerable<Produccion_Tipos> ProduccionTiposGet(int[] ids);

        [OperationContract]
        int ProduccionTiposMaxima();

        [OperationContract]
        EntidadBaseUI ProduccionTiposSaveChanges(Produccion_Tipos tipo);

        [OperationContract]
        bool ProduccionTiposDuplicado(int IdTipo);

        [OperationContract]
        IEnumerable<Produccion_Tipos> ProduccionTiposFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        List<EntidadBaseUI> ProduccionTiposFillCombos();

        [OperationContract]
        IEnumerable<Produccion_Procesos> ProduccionProcesosGet(int[] ids);

        [OperationContract]
        int ProduccionProcesosMaxima();

        [OperationContract]
        EntidadBaseUI ProduccionProcesosSaveChanges(Produccion_Procesos proceso);

        [OperationContract]
        bool ProduccionProcesoDuplicado(int IdProceso);

        [OperationContract]
        IEnumerable<Produccion_Procesos> ProduccionProcesosFind(bool todos, string codigo, string descripcion, string tipo);

        [OperationContract]
        List<CombosUI> ProduccionProcesosFillCombos();

        /// <summary>
        /// The V2 save is declared before the obsolete one it replaces. Both stay on the contract
        /// under distinct wire names.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 InventariosRutasSaveChanges_V2(Inventarios_RutasProduccion ruta);

        /// <summary>
        /// Obsolete raises only a compiler warning for C# callers; WCF clients can still invoke
        /// this operation.
        /// </summary>
        [Obsolete("Se debe usar la version V2, es el mismo nombre con el sufijo _V2")]
        [OperationContract]
        EntidadBaseUI InventariosRutasSaveChanges(Inventarios_RutasProduccion ruta);

        /// <summary>
        /// Each order maximum is keyed by one id: the inventory item here, and the movement in the
        /// next operation.
        /// </summary>
        [OperationContract]
        int InventariosRutasOrdenMaxima(int IdInv);

        [OperationContract]
        int MovimientosInvRutasOrdenMaxima(int idMov);

        /// <summary>
        /// Unlike the other saves in this contract, this one returns an int rather than
        /// EntidadBaseUI or ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        int MovimientosInvRutasSaveChanges(Encabezados_Mov_RutasProduccion ruta);

        [OperationContract]
        IEnumerable<Encabezados_Mov_RutasProduccion> MovimientosInvRutasGet(int idMov);

        [OperationContract]
        bool CalcularRutasProduccionMov(int idencabMov, int idInventario);

        [OperationContract]
        List<EntidadBaseUI> MovRutasProduccionFillCombosByMov(int idMov);

        /// <summary>
        /// Takes an array of route ids, whereas the previous fill takes a single movement id.
        /// </summary>
        [OperationContract]
        List<EntidadBaseUI> MovRutasProduccionFillCombos(int[] idRutas);

        [OperationContract]
        List<EntidadBaseUI> InvRutasProduccionFillCombosByInv(int idInv);

        [OperationContract]
        IEnumerable<VProduccion> VProduccionGet(int idEnc);

        [OperationContract]
        IEnumerable<VIngresoProducto> VIngresoProductoGet(int idMov);

        [OperationContract]
        IEnumerable<CombosUI> ProdProcesosFillCombos();
    }
}
