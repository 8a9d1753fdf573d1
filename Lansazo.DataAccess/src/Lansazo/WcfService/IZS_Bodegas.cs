using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;

using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Part of the shared ILansazoService contract; operation names must stay unique across the
    /// interfaces.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Bodegas
    {
        [OperationContract]
        IEnumerable<Inventarios_Bodegas> BodegasGet(int[] ids);

        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        EntidadBaseUI BodegasSaveChanges(Inventarios_Bodegas bodega);

        [OperationContract]
        ModificacionUI_V2 BodegasSaveChanges_V2(Inventarios_Bodegas bodega);

        [OperationContract]
        IEnumerable<Inventarios_Bodegas> BodegasFind(bool todos, string encargado, string descripcion, string abreviatura);

        [OperationContract]
        Boolean BodegasDuplicada(int IdBod);

        [OperationContract]
        int BodegasMaxima();

        [OperationContract]
        IEnumerable<EntidadBaseUI> BodegasFillsCombos();

        /// <summary>
        /// Has the same result type as BodegasFillsCombos, but takes an int array of bodega ids
        /// where the other takes nothing.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> BodegasFillsCombosById(int[] idBodega);
    }
}
