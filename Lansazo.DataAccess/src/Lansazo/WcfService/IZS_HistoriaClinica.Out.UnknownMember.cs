using System;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
    public partial interface IZS_HistoriaClinica
    {
        /// <summary>
        /// Metodos para reportes e historia clinica
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.Clientes_Historia_Clinica> HistoriaClinicaReportes(System.DateTime fechaini, System.DateTime FechaFin, int tipo, object valor, out string[] Mpubli);
    }
}
