/*
 * Declares item checks for duplicate codes and barcodes, and whole-item deletion in an old and a
 * _V2 form.
 */
using System;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// Stock item checks in the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_Inventarios
    {
        [OperationContract]
        bool InventarioDuplicado(string serv);

        /// <summary>
        /// Stays in the contract for existing clients. InventariosDeleteALL_V2 takes the same id
        /// and returns ModificacionUI_V2 instead of a bool.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        bool InventariosDeleteALL(int idInv);

        [OperationContract]
        ModificacionUI_V2 InventariosDeleteALL_V2(int idInv);

        /// <summary>
        /// Takes the barcode value together with the item code.
        /// </summary>
        [OperationContract]
        bool CodigoBarrasDuplicado(string serv, string CodInventario);
        
    }

    #endregion
}
