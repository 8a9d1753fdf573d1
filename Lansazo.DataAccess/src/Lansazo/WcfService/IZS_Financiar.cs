using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;


namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the contract name "ILansazoService" with the other interfaces, so its operation
    /// names must not clash with theirs.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Financiar
    {
        #region Financiar

        #endregion

        #region MovimientoFinanciero
        /// <summary>
        // Financiar Movimiento
        /// </summary>
        [OperationContract]
        bool FinanciarMov(List<FinanciarUI> list, string fechaIni, int CuotaAct);

        /// <summary>
        /// Returns rows from the GetTablaAmortizacion result type for one header id.
        /// </summary>
        [OperationContract]
        List<GetTablaAmortizacion_Result> GetTablaAmortizacion(int IdEncab);

        /// <summary>
        /// Takes a movement header id and returns an int.
        /// </summary>
        [OperationContract]
        int DocCuotaPaga(int IdEncabMov);

        [OperationContract]
        IEnumerable<Encabezados_Aportes_Fijos> EncabezadosAportesFijosGet(int idEncab);

        [OperationContract]
        EntidadBaseUI EncabezadosAportesFijosSaveChanges(Encabezados_Aportes_Fijos aporte);
        #endregion
    }
}
