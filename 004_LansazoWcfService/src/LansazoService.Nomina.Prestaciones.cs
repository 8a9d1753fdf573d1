using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{ 
    public partial class LansazoService
    {
        /// <summary>
        /// Marked [Obsolete], so any code calling this endpoint gets compiler warning 0618. Both
        /// dates travel as strings and are passed through unparsed.
        /// </summary>
        [Obsolete]
        public bool ContratoLiquidado(int idContrato, string fechaIni, string fechaFin)
        {
            try
            {
                // The date strings go to the business layer as received. Their format is whatever
                // Common.ContratoLiquidado expects; nothing is checked here.
                return new Common().ContratoLiquidado(idContrato, fechaIni, fechaFin);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "ContratoLiquidado", ex.ToString());
                return false;
            }
        }

        public List<NominaItemsUI> NominaItemsFillCombosMan(int? IdPlantilla)
        {
            try
            {
                return new Common().NominaItemsFillCombosMan(IdPlantilla);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaItemsFillCombosMan", ex.ToString());
                return null;
            }
        }

        public IEnumerable<Nomina_Movimientos> NominaMovimientosClasifGet(int IdEncab, int idCliente, int idClasif)
        {
            try
            {      
                return new Common().NominaMovimientosClasifGet(IdEncab, idCliente, idClasif);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaMovimientosClasifGet", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// This returns only success or failure. The detailed vacation results come from
        /// LiqVacacionesNomina.
        /// </summary>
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

        public bool GenerarMovVacaciones(List<LiquidarVacacionesNomina_Result> vacaciones, int[] terceros, int IdItem, DateTime? FechaIni, DateTime? FechaFin, int IdEncab)
        {
            try
            {
                // The vacaciones list, the terceros array and the nullable dates are forwarded as
                // given. Null or empty inputs are handled, or not, by the business layer.
                return new Common().GenerarMovVacaciones(vacaciones, terceros, IdItem, FechaIni, FechaFin, IdEncab);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GenerarMovVacaciones", ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The disable flag is passed through and only affects the list the business layer builds.
        /// </summary>
        public List<CombosUI> NominaItemsFillCombosByRete(int idcontrato, int IdEncab, bool disable)
        {
            try
            {
                return new Common().NominaItemsFillCombosByRete(idcontrato, IdEncab, disable);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaItemsFillCombosByRete", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// The account data comes back as a single string. Null is returned on failure, so a null
        /// result does not by itself mean the item has no accounts.
        /// </summary>
        public string GetNominaCuentasItems(int IdItem)
        {
            try
            {
                return new Common().GetNominaCuentasItems(IdItem);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "GetNominaCuentasItems", ex.ToString());
                return null;
            }
        }

    }
}
