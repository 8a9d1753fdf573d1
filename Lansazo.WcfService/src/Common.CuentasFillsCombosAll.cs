/*
 * Reads the account table (Cuentas) and the cost-posting table and turns their rows into UI
 * entries for combo boxes. CuentasFillsCombosAll builds each account's display text and feeds the
 * APM pair BeginCuentasFillsCombos_Async/EndCuentasFillsCombos_Async. Begin drops rows with
 * repeated ids, can keep only active accounts, and wraps the list in an already-completed result
 * that End unwraps. CuentasPadres and CuentasHijos check whether a plan holds an exact code or any
 * code starting with a prefix. Each query opens and disposes its own context, and database
 * failures come back as null, false or an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// With esOcul true only rows whose EsActivo is not true (false or null) are kept, so
        /// inactive accounts are listed; with false the activity filter is skipped. Descripcion
        /// joins code and trimmed name with this.pnk. When the IFRS code is empty, the null left
        /// operand adds nothing and only the name part remains. When codes differ, the name and
        /// IFRS name are both joined, as in IFRS code + pnk + name + pnk + IFRS name; when equal,
        /// only the name follows.
        /// </summary>
        public IEnumerable<CuentasUI> CuentasFillsCombosAll(int tipoPuc, bool esOcul = false)
        {
            // Stays null if the query throws, so callers get null rather than an empty list.
            IEnumerable<CuentasUI> query = null;
            try
            {
                using (MainEntities context = DAO.GetContext())
                {
                    // ToList runs the query before the context is disposed at the end of the using
                    // block.
                    query = context.Cuentas
                        .Where(item => item.IdTipoPuc == tipoPuc && ((esOcul) ? item.EsActivo != true : true))
                        .OrderBy(item => item.CodCuenta)
                        .Select(item => new CuentasUI
                        {
                            Codigo = item.IdCuenta,
                            Descripcion = item.CodCuenta + this.pnk + item.NomCuenta.Trim(),
                            CodCuenta = item.CodCuenta,
                            IdCuentaTipo = item.IdCuentaTipo,
                            VActiva = item.EsActivo,

                            DescripcionIFRS = (string.IsNullOrEmpty(item.CodCuentaIFRS) ? null : item.CodCuentaIFRS + this.pnk) + (item.CodCuenta == item.CodCuentaIFRS ? item.NomCuenta.Trim() : item.NomCuenta.Trim() + this.pnk + item.NomCuentaIFRS.Trim())
                        }).ToList();
                }
            }
            catch (Exception exception)
            {
                Lansazo.General.Logger.Current.LogException(Traductor.Utilidades("Error al consultar Cuentas", "Error querying to Account steatments"),
                    Lansazo.Utilidades.HelperExceptions.GetBaseException(exception), Traductor.Utilidades("Problemas al consultar Cuentas", "Error querying to Account steatments"), Lansazo.Utilidades.HelperExceptions.GetInnerException(exception));
            }

            return query;
        }

        public IEnumerable<EntidadBaseUI> ContabCostos_FillCombos()
        {
            try
            {
                using (MainEntities context = DAO.GetContext())
                {
                    // Returns every cost-posting row, unfiltered and in store order.
                    return context.Contabilizaciones_Costos
                        .Select(item => new EntidadBaseUI()
                        {
                            Codigo = item.IdContCosto,
                            Descripcion = item.NomContCosto,
                            VActiva = item.EsActivo

                        }).ToList();
                }
            }
            catch (Exception exception)
            {
                // Failures are not logged here; the caller only sees null.
                return null;
            }
        }

        public bool CuentasPadres(string cuen, int idtipopuc)
        {
            bool flga = false;            
            try
            {
                using (MainEntities context = DAO.GetContext())
                {
                    // True only for an exact code match within the given plan type; a failed query
                    // leaves false.
                    if (context.Cuentas.Where(w=> w.CodCuenta == cuen && w.IdTipoPuc == idtipopuc).Count() > 0)
                        flga = true;
                }
            }
            catch (Exception)
            {
                
            }
            return flga;
        }

        public bool CuentasHijos(string cuen, int idtipopuc)
        {
            bool flga = false;
            try
            {
                using (MainEntities context = DAO.GetContext())
                {
                    // StartsWith also matches the code itself, so cuen "11" counts "11" as well as
                    // "1105"; a failed query leaves false.
                    if (context.Cuentas.Where(w => w.CodCuenta.StartsWith(cuen) && w.IdTipoPuc == idtipopuc).Count() > 0)
                        flga = true;
                }
            }
            catch (Exception)
            {

            }
            return flga;
        }

        /// <summary>
        /// Origen: Cuentas_FillsCombosAll
        /// Proposito: Llenar la informacion de los PUC.
        /// Modo: APM
        /// </summary>
        /// <param name="tipoPuc">Tipo de puc a consultar</param>
        /// <param name="callback">delegado que maneja que callback se ejecuta por defecto.</param>
        /// <param name="disable">Flag que se obtienen solo los puc activos.</param>
        public IAsyncResult BeginCuentasFillsCombos_Async(int tipoPuc, bool disable, AsyncCallback callback, object asyncStatus)
        {
            // Starts empty so a failure still yields an empty list inside the completed result.
            List<CuentasUI> result = new List<CuentasUI>();
            try
            {
                // Called without esOcul, so no activity filter is applied in the query. If it
                // returns null after an error, ToList throws and the catch below leaves result
                // empty.
                var locations = CuentasFillsCombosAll(tipoPuc).ToList();
                // Finds every Codigo that occurs more than once. If id 7 appears on two rows, both
                // rows are then removed, not just one.
                var duplicates = (from p in locations group p by p.Codigo into g where g.Count() > 1 select new { Id = g.Key, Cantidad = g.Count() }).ToList();
                // Eliminamos todos los registros que tienen ids, cuyos valores se encuentran repetidos.
                locations.RemoveAll(item => duplicates.Where(ds => ds.Id == item.Codigo).Any());
                // Every account of the plan is listed once; with disable true, only the active ones
                // (the rows whose EsActivo, read into VActiva, is true) stay.
                if (disable) locations.RemoveAll(item => item.VActiva != true);
                result = locations.ToList();
            }
            catch (Exception exception)
            {
                Lansazo.General.Logger.Current.LogException(Traductor.Utilidades("Error al consultar Cuentas", "Error querying to Account steatments"),
                Lansazo.Utilidades.HelperExceptions.GetBaseException(exception), Traductor.Utilidades("Problemas al consultar Cuentas", "Error querying to Account steatments"), Lansazo.Utilidades.HelperExceptions.GetInnerException(exception));
            }
            // The result is already complete when returned; End reads its Data directly.
            return new CompletedAsyncResult<IEnumerable<CuentasUI>>(result);
        }

        /// <summary>
        /// Origen: Cuentas_FillsCombosAll
        /// Proposito: Colsutar info necesaria de los PUC.
        /// Modo: APM
        /// </summary>
        /// <param name="result">lista de resultado.</param>
        /// <returns>List of CuentasUI</returns>
        public IEnumerable<CuentasUI> EndCuentasFillsCombos_Async(IAsyncResult result)
        {
            // Expects the object from BeginCuentasFillsCombos_Async. Any other IAsyncResult makes
            // the cast yield null, and reading Data then throws NullReferenceException.
            return (result as CompletedAsyncResult<IEnumerable<CuentasUI>>).Data;
        }
    }
}
