using System;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_HistoriaClinica
    {
        /// <summary>
        /// Metodos para reportes e historia clinica
        /// </summary>
        [System.ServiceModel.OperationContract]
        System.Collections.Generic.List<Lansazo.DataAccess.Clientes_Historia_Clinica> HistoriaClinicaReportes(System.DateTime fechaini, System.DateTime FechaFin, int tipo, object valor, out string[] Mpubli);
    }
}
