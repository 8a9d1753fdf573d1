using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Contributes to the shared ILansazoService contract, so its names must not collide with
    /// other operations.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Balanzas
    {
        #region Balanzas

        [OperationContract]
        IEnumerable<EntidadBaseUI> BalanzasFillsCombos();

        [OperationContract]
        IEnumerable<Inventarios_Balanzas_PorEquipo> BalanzasPorEquipoGet();

        [OperationContract]
        int BalanzasPorEquipoSaveChanges(Inventarios_Balanzas_PorEquipo balEq);
        #endregion Balanzas
    }
}
