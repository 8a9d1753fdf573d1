/*
 * Forwards cost-history reads, a cost save, a cost recalculation, a bulk delete and a date check
 * to a new Common instance created in each call. Four of the six methods catch any exception, hand
 * it to ZGeneral.AddLog and return null or false. CalcularCostoVentaPromedio and
 * CostoPromDeleteALL have no handler, so their exceptions reach the caller of the service.
 */
using System;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<VCostoProm_Historico_Agrup> VCostoPromHistoricoAgrupGet()
        {

            try
            {
                var CostoPromedio = new Common();
                return CostoPromedio.VCostoPromHistoricoAgrupGet();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }
        public List<VInventariosHistoricoCosto> InventariosByHistCosto(DateTime fechaCorte)
        {
            try
            {
                var BInventarios = new Common();
                return BInventarios.InventariosByHistCosto(fechaCorte);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// cantAcum is the only nullable amount; all four values go to Common unchanged, keyed by
        /// IdEncabMov, and false also results from a caught exception.
        /// </summary>
        public bool CostoPromedioHistSaveChanges(int IdEncabMov, decimal costoProm, Decimal CostoAcum, decimal? cantAcum)
        {
            try
            {
                var CostoPromedio = new Common();
                return CostoPromedio.CostoPromedioHistSaveChanges(IdEncabMov, costoProm, CostoAcum, cantAcum);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// FechaFin arrives as a string rather than a DateTime and is handed to Common without
        /// parsing. There is no try/catch here, so any failure surfaces to the service caller
        /// unlogged by this method.
        /// </summary>
        public void CalcularCostoVentaPromedio(string FechaFin, int? IdInventario, bool esTodos)
        {
            var CostoPromedio = new Common();
            CostoPromedio.CalcularCostoVentaPromedio(FechaFin, IdInventario, esTodos);
        }

        /// <summary>
        /// Takes the same string date form as CalcularCostoVentaPromedio and likewise lets
        /// exceptions propagate to the caller.
        /// </summary>
        public void CostoPromDeleteALL(string FechaFin)
        {
            var CostoPromedio = new Common();
            CostoPromedio.CostoPromDeleteALL(FechaFin);
        }

        public bool ValidarCostoByFecha(DateTime fechaCorte)
        {
            try
            {
                var CostoPromedio = new Common();
                return CostoPromedio.ValidarCostoByFecha(fechaCorte);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                // false covers both a negative answer from Common and a thrown exception.
                return false;
            }
        }
    }
}
