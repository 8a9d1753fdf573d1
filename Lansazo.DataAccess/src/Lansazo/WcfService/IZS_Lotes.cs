/*
 * Declares lot operations: reading by ids or combo entries by ids, saving and duplicate checks in
 * old and _V2 forms, and finding by code, description and client.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// Stock lots, in the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_Lotes
    {
        [OperationContract]
        IEnumerable<Inventarios_Lotes> LotesGet(int[] ids);

        /// <summary>
        /// Obsolete only warns at compile time, so the operation stays available.
        /// LotesSaveChanges_V2 returns ModificacionUI_V2 instead.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        EntidadBaseUI LotesSaveChanges(Inventarios_Lotes unidad);

        [OperationContract]
        ModificacionUI_V2 LotesSaveChanges_V2(Inventarios_Lotes lote);

        /// <summary>
        /// Takes only the lot code. LotesDuplicado_V2 adds a lot id.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        bool LotesDuplicado(string lot);
        
        /// <summary>
        /// IdLote defaults to 0 only for callers compiled against this interface. Proxies generated
        /// from metadata must send it.
        /// </summary>
        [OperationContract]
        bool LotesDuplicado_V2(string lot, int IdLote = 0);

        [OperationContract]
        IEnumerable<Inventarios_Lotes> LotesFind(bool todos, string codigo, string descripcion, string cliente);

        /// <summary>
        /// The disable default of false also exists only for callers compiled against this
        /// interface.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> LotesFillsCombos(bool act, bool disable = false);

        [OperationContract]
        IEnumerable<EntidadBaseUI> LotesFillsCombosById(int[] idLotes);
    }
    #endregion
}
