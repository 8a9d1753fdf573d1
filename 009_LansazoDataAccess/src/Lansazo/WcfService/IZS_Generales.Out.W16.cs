using System;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Generales
    {
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetLibroAuxiliar_Result> GetLibroAuxiliar(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, string idEmpresas, Nullable<int> idcliente, bool agrupCC, Nullable<int> idCentroC, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> suc);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetBalancePrueba_Result> GetBalancePrueba(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<int> IdTercero, Nullable<bool> esAgrupIFRS);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetBalanceGeneral_Result> GetBalanceGeneral(string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS);

        [System.ServiceModel.OperationContract]
        string GetCostoVenta(string idEmpresas, int idcliente, string fechaIni, string fechaFin);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.VEncabezados> ValidarCostoPromedio(string idEmpresas, System.DateTime fechaIniT, System.DateTime fechaFinT);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.GetVentasAgrupadoPorCliVend_Result> GetVentasPorCliente(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> IdCliente, bool EsAgrupCentro, bool esKit, Nullable<int> idCentroCosto, bool esAgrupDoc, Nullable<int> idSucursal, Nullable<int> idDir, string idBodega);

        [System.ServiceModel.OperationContract]
        string CancelarCuentasImptos(string fechaIni, string fechaFin, Nullable<int> idCliente, string idEmpresas, Nullable<int> idCentroC, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS);

        [System.ServiceModel.OperationContract]
        System.Data.DataTable GetEstadoResultadosComparative(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, short porMes, string rango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> idCliente);

        [System.ServiceModel.OperationContract]
        System.Data.DataTable GetBalanceGeneralComparative(System.Collections.Generic.List<string> ListfechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, bool esRango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS);
    }
}
