using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // x
    public partial interface IZS_Nomina
    {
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
