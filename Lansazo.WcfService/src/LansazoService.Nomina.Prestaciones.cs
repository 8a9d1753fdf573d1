/*
 * Forwards four payroll operations, each to a new Common instance, and returns Common's result
 * unchanged. On an exception, each method passes the HResult, the message, its own operation name
 * and the full exception text to FaultExceptionLansazo.CreateLansazoException, then returns false
 * or null. The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{ 
    public partial class LansazoService
    {
        /// <summary>
        /// Marked Obsolete, so code that calls it gets a compiler warning; what it does at run time
        /// is unchanged.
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
                // False is returned both when Common answers false and when the call threw, so the
                // return value alone does not separate the two.
                return false;
            }
        }

        /// <summary>
        /// IdPlantilla may be null; it is passed through as is, and Common decides what null
        /// selects.
        /// </summary>
        public List<NominaItemsUI> NominaItemsFillCombosMan(int? IdPlantilla)
        {
            try
            {
                return new Common().NominaItemsFillCombosMan(IdPlantilla);
            }
            catch (Exception ex)
            {
                FaultExceptionLansazo.CreateLansazoException(ex.HResult.ToString(), ex.Message, "NominaItemsFillCombosMan", ex.ToString());
                // A caught exception gives null, not an empty list, so callers must check for null
                // before iterating.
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
        /// The disable flag is forwarded untouched with both ids; its effect on the returned
        /// CombosUI list is decided in Common.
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


    }
}
