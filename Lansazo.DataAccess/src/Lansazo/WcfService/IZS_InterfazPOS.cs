/*
 * Declares point-of-sale item operations per user, optionally narrowed by type and grouping, plus
 * updating, deleting, the highest order number and combo filling.
 */
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// Point-of-sale items belong to the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_InterfazPOS
    {
        [OperationContract]
        IEnumerable<VItemsPos> InterfazPosItemsGet(int idUsuario, int? tipo, int? idAgrup);

        /// <summary>
        /// Uses the same filters as InterfazPosItemsGet but returns item rows that carry images.
        /// </summary>
        [OperationContract]
        IEnumerable<VItemsPosImagen> InterfazPosItemsGetImagen(int idUsuario, int? tipo, int? idAgrup);

        [OperationContract]
        bool UpdateItemPos(VItemsPos item);

        [OperationContract]
        bool ItemPosDeleteALL(VItemsPos item);

        [OperationContract]
        int InterfazPosItemsOrdenMaxima(int Usu, int Tipo, int? idAgrup);

        /// <summary>
        /// The defaults for esOcul and idAgrup are C# compile-time values. Proxies generated from
        /// service metadata do not carry them, so those callers pass every argument.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> InventariosFillsCombosByAgrup(int[] TiposInv, bool esOcul = false, int? idAgrup = null);
    }

    #endregion
}
