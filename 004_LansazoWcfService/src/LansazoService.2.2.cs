using System;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// Returns grouped historical average-cost rows. null signals a logged exception.
        /// </summary>
        public IEnumerable<VCostoProm_Historico_Agrup> VCostoPromHistoricoAgrupGet()
        {

            try
            {
                BCostoPromedio CostoPromedio = new BCostoPromedio(urlConnection);
                return CostoPromedio.GetFindFechas();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Inventory historical costs up to the cut-off date fechaCorte.
        /// </summary>
        public List<VInventariosHistoricoCosto> InventariosByHistCosto(DateTime fechaCorte)
        {
            try
            {
                BInventarios BInventarios = new BInventarios(urlConnection);
                return BInventarios.HistoricoCosto(fechaCorte);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Stores the historical average cost, the accumulated cost and the accumulated quantity
        /// for one movement header. cantAcum may be null and is passed on as null.
        /// </summary>
        public bool CostoPromedioHistSaveChanges(int IdEncabMov, decimal costoProm, Decimal CostoAcum, decimal? cantAcum)
        {
            try
            {
                BCostoPromedio CostoPromedio = new BCostoPromedio(urlConnection);
                return CostoPromedio.SaveChangesHist(IdEncabMov, costoProm, CostoAcum, cantAcum);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// Dates arrive as strings and are passed on without parsing here.
        /// </summary>
        public List<GetCostoPromedioDet_Result> CostoPromedioRowsDet(string fechaIni,string fechaFin, bool esTodos)
        {
            try
            {
                BCostoPromedio Costo = new BCostoPromedio(urlConnection);
                // ToList makes the query run inside the try block, so errors raised while
                // enumerating are caught and logged here.
                return Costo.getRows(fechaIni,fechaFin, esTodos).ToList();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }
        /// <summary>
        /// Unlike the other members, this method has no try/catch, so any exception reaches the WCF
        /// caller instead of being logged.
        /// </summary>
        public void CalcularCostoPromedioGeneral(string FechaFin, int? idInventario, bool esTodos, bool esRecal)
        {
            BCostoPromedio CostoPromedio = new BCostoPromedio(urlConnection);
            CostoPromedio.CalcularCostoPromActGeneral(FechaFin, idInventario, esTodos, esRecal);
        }

        /// <summary>
        /// No try/catch here either, so exceptions propagate to the WCF caller.
        /// </summary>
        public void CalcularCostoVentaPromedio(string FechaFin, int? IdInventario, bool esTodos)
        {
            BCostoPromedio CostoPromedio = new BCostoPromedio(urlConnection);
            CostoPromedio.CalcularCostoVentaProm(FechaFin, IdInventario, esTodos);
        }

        /// <summary>
        /// Removes the cost records for FechaFin. Exceptions are not caught.
        /// </summary>
        public void CostoPromDeleteALL(string FechaFin)
        {
            BCostoPromedio CostoPromedio = new BCostoPromedio(urlConnection);
            CostoPromedio.DeleteALL(FechaFin);
        }

        /// <summary>
        /// Any exception is logged and reported as false, the same value as a failed validation.
        /// </summary>
        public bool ValidarCostoByFecha(DateTime fechaCorte)
        {
            try
            {
                BCostoPromedio CostoPromedio = new BCostoPromedio(urlConnection);
                return CostoPromedio.ValidarByFecha(fechaCorte);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }
    }
}
