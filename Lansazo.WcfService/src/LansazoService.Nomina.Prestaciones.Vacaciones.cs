/*
 * Forwards two vacation-related payroll operations to a new Common each. The first takes a
 * contract id, end date and IdEncab; the second generates movements from
 * LiquidarVacacionesNomina_Result rows. On an exception each calls
 * FaultExceptionLansazo.CreateLansazoException with HResult, message and ex.ToString(), ignores
 * its return value and falls back to false.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public bool LiqVacacionesNominaByControl(string idContrato, DateTime fechaFin, int IdEncab)
        {
            try
            {
                return new Common().LiqVacacionesNominaByControl(idContrato, fechaFin, IdEncab);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "LiqVacacionesNominaByControl", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// FechaIni and FechaFin are nullable while IdEncab is required. The vacaciones list and
        /// terceros array go to Common exactly as received.
        /// </summary>
        public bool GenerarMovVacaciones(List<LiquidarVacacionesNomina_Result> vacaciones, int[] terceros, int IdItem, DateTime? FechaIni, DateTime? FechaFin, int IdEncab)
        {
            try
            {
                return new Common().GenerarMovVacaciones(vacaciones, terceros, IdItem, FechaIni, FechaFin, IdEncab);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GenerarMovVacaciones", ex.ToString());
                return false;
            }
        }
    }
}
