using System;

namespace Lansazo.WcfService
{
    // Out of the build: what their back ends call is told by no file (each Remove line of 004_LansazoWcfService/Lansazo.WcfService.csproj names the member).
    public partial interface IZS_Generales
    {
        [System.ServiceModel.OperationContract]
        System.Data.DataTable GetEstadoResultadosComparative(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, short porMes, string rango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> idCliente);

        [System.ServiceModel.OperationContract]
        System.Data.DataTable GetBalanceGeneralComparative(System.Collections.Generic.List<string> ListfechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, bool esRango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS);

        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.VEncabezados> ValidarCostoPromedio(string idEmpresas, System.DateTime fechaIniT, System.DateTime fechaFinT);
    }
}
