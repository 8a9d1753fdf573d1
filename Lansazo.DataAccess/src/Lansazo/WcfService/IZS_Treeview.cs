/*
 * Declares WCF operations about cost centers that exchange only strings, string lists and ints, so
 * the contract uses no Lansazo.DataAccess types.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_Treeview
    {
        #region Centros
        [OperationContract]
        string[] CentroCostosCantidadCaracteres();
        [OperationContract]
        List<string> lista_Centros();
        [OperationContract]
        string CentroCostoCentroNombre(string ids);
        [OperationContract]
        List<string> CentroCostosNodosPadre();
        [OperationContract]
        List<string> CentroCostosNodosHijo(string ids);
        [OperationContract]
        int CentroCostosCantidadNodosPermitida();
        #endregion
    }
}
