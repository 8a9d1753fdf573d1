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
    public interface IZS_Balanzas
    {
        #region Balanzas
        /// <summary>
        /// The scale configuration is looked up by machine name and MAC address, and a list is
        /// returned, so more than one row can match.
        /// </summary>
        [OperationContract]
        List<Inventarios_Balanzas> BalanzaGetDatosConfiguracion(string nomEquipo, string macAdress);

        [OperationContract]
        IEnumerable<EntidadBaseUI> BalanzasFillsCombos();

        [OperationContract]
        IEnumerable<Inventarios_Balanzas_PorEquipo> BalanzasPorEquipoGet();

        [OperationContract]
        int BalanzasPorEquipoSaveChanges(Inventarios_Balanzas_PorEquipo balEq);
        #endregion Balanzas
    }
}
