/*
 * Adds ledger, trial-balance, balance-sheet, cost-of-sales, sales and tax-account operations to
 * the partial IZS_Generales contract, each exposed through OperationContract. Dates again travel
 * as strings, and most filters are nullable values that a caller may leave null.
 */
using System;

namespace Lansazo.WcfService
{
    // Out of the build: their only back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor), which are not decoded; the WcfService csproj names each back end on its Remove line.
    public partial interface IZS_Generales
    {
        /// <summary>
        /// The suc parameter is last and nullable, but agrupCC is a plain bool, so a caller must
        /// always send it.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetLibroAuxiliar_Result> GetLibroAuxiliar(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, string idEmpresas, Nullable<int> idcliente, bool agrupCC, Nullable<int> idCentroC, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> suc);

        /// <summary>
        /// The parameter list is the same as GetPresupuesto's, in the same order; only the result
        /// row type differs.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetBalancePrueba_Result> GetBalancePrueba(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<int> IdTercero, Nullable<bool> esAgrupIFRS);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetBalanceGeneral_Result> GetBalanceGeneral(string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS);

        /// <summary>
        /// This operation returns a single string rather than result rows, and idcliente is a plain
        /// int here, not nullable as in GetLibroAuxiliar.
        /// </summary>
        [System.ServiceModel.OperationContract]
        string GetCostoVenta(string idEmpresas, int idcliente, string fechaIni, string fechaFin);

        /// <summary>
        /// The ids idEmpleado, idBodega and idDocs are strings, while the other id filters are
        /// nullable ints.
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetVentasAgrupadoPorCliVend_Result> GetVentasPorCliente(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> IdCliente, bool EsAgrupCentro, bool esKit, Nullable<int> idCentroCosto, bool esAgrupDoc, Nullable<int> idSucursal, Nullable<int> idDir, string idBodega);

        /// <summary>
        /// The last flag is named esNotIFRS, whereas the report operations above take esIFRS.
        /// </summary>
        [System.ServiceModel.OperationContract]
        string CancelarCuentasImptos(string fechaIni, string fechaFin, Nullable<int> idCliente, string idEmpresas, Nullable<int> idCentroC, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS);
    }
}
