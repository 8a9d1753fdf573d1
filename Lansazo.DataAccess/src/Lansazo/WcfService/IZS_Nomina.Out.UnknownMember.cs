using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the back ends of these operations call a member that nothing tells (the WcfService csproj names it on their Remove lines).
    public partial interface IZS_Nomina
    {
        /// <summary>
        /// The default value of esdisable does not reach clients across the service boundary.
        /// </summary>
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.EmpleadoNominaUI> EmpleadosNominaFillCombos(bool esdisable = false);

        [OperationContract]
        bool LiqVacacionesNominaByControl(string idContrato, DateTime fechaFin, int IdEncab);

        /// <summary>
        /// The FechaIni and FechaFin dates are nullable. terceros and vacaciones are sent as whole
        /// collections in one call.
        /// </summary>
        [OperationContract]
        bool GenerarMovVacaciones(List<Lansazo.DataAccess.LiquidarVacacionesNomina_Result> vacaciones, int[] terceros, int IdItem, DateTime? FechaIni, DateTime? FechaFin, int IdEncab);
    }
}
