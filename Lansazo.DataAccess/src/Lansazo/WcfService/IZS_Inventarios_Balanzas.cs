/*
 * Declares operations for scales and their frames: reading by ids, saving in old and newer forms,
 * finding, checking duplicates and getting the highest number.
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
    /// Scales and their data frames, in the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Inventarios_Balanzas
    {
        [OperationContract]
        IEnumerable<Inventarios_Balanzas> BalanzasGet(int[] ids);

        /// <summary>
        /// Existing clients can still call it. New code uses BalanzasSaveChanges_V2, which returns
        /// ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI BalanzasSaveChanges(Inventarios_Balanzas balanzas);

        [OperationContract]
        ModificacionUI_V2 BalanzasSaveChanges_V2(Inventarios_Balanzas balanza);

        /// <summary>
        /// codigo is a non-nullable int, so callers always send a number along with the text
        /// filters.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios_Balanzas> BalanzasFind(bool todos, string nombre, int codigo, string descripcion);

        [OperationContract]
        bool BalanzasDuplicada(int IdBalanzas);

        [OperationContract]
        int BalanzasMaxima();

        [OperationContract]
        IEnumerable<Inventarios_Balanzas_Tramas> BalanzasTramasGet(int[] ids);

        /// <summary>
        /// Saves a frame entity despite its name. BalanzasTramasSaveChanges takes the same
        /// Inventarios_Balanzas_Tramas argument and also returns an int.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        int InventariosBalanzasSaveChanges(Inventarios_Balanzas_Tramas balTramas);

        [OperationContract]
        int BalanzasTramasSaveChanges(Inventarios_Balanzas_Tramas balTramas);

        [OperationContract]
        int BalanzasTramasMaxima();
    }

    #endregion
}
