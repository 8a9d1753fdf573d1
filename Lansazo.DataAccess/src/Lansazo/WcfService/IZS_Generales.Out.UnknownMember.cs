using System;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
    public partial interface IZS_Generales
    {
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.VEncabezados> ValidarCostoPromedio(string idEmpresas, System.DateTime fechaIniT, System.DateTime fechaFinT);

        [System.ServiceModel.OperationContract]
        System.Data.DataTable GetEstadoResultadosComparative(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, short porMes, string rango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> idCliente);

        [System.ServiceModel.OperationContract]
        System.Data.DataTable GetBalanceGeneralComparative(System.Collections.Generic.List<string> ListfechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, bool esRango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS);
    }
}
