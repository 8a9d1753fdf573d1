using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The cash count's combos and payment lines that IZS_CierreYAperturaArqueoCaja asks
    /// (LansazoServiceRest_CierreYAperturaArqueosCaja.cs and LansazoServiceRest.Sync.ServidorTallasCierres.cs call them
    /// under these and other names).
    /// </summary>
    public partial class Common
    {
        /// <summary>The closed cash counts, for the combo of previous closures (cashier in IdTipo).</summary>
        public IEnumerable<CombosUI> Encabezados_Cierres_FillsCombos()
        {
            using (var db = new MainEntities())
            {
                return db.Encabezados_Cierres.Where(c => c.EsCerrado).OrderByDescending(c => c.FechaInicio).ToList()
                    .Select(c => new CombosUI() { Codigo = c.IdEncabCierre, Descripcion = c.IdEncabCierre + " " + c.FechaInicio.ToString("yyyy-MM-dd HH:mm") + (c.FechaFin == null ? "" : " - " + c.FechaFin.Value.ToString("yyyy-MM-dd HH:mm")), IdTipo = c.IdCliente1, VActiva = true }).ToList();
            }
        }

        /// <summary>The cash counts still open (of the cashier given, or of all), for the combo of previous openings.</summary>
        public IEnumerable<CombosUI> Aperturas_Anteriores_FillsCombos(int? idCliente)
        {
            using (var db = new MainEntities())
            {
                return db.Encabezados_Cierres.Where(c => !c.EsCerrado && (idCliente == null || c.IdCliente1 == idCliente)).OrderByDescending(c => c.FechaInicio).ToList()
                    .Select(c => new CombosUI() { Codigo = c.IdEncabCierre, Descripcion = c.IdEncabCierre + " " + c.FechaInicio.ToString("yyyy-MM-dd HH:mm"), IdTipo = c.IdCliente1, VActiva = true }).ToList();
            }
        }

        /// <summary>
        /// The payment lines a cash count takes from the documents given: what their payments add up
        /// to per form of payment (value and VAT), as lines of a new count.
        /// </summary>
        public IEnumerable<Encabezados_Cierres_FormasPago> getCargarFormasPagoDocs(int[] IdEncabs)
        {
            using (var db = new MainEntities())
            {
                return db.Encabezados_PagoDet.Where(p => IdEncabs.Contains(p.IdEncab))
                    .GroupBy(p => p.IdFormaPago)
                    .Select(g => new { IdFormaPago = g.Key, Valor = g.Sum(p => p.ValorPago ?? 0), Iva = g.Sum(p => p.ValorIVA) })
                    .ToList()
                    .Select(g => new Encabezados_Cierres_FormasPago() { IdFormaPago = g.IdFormaPago, ValorPago = g.Valor, ValorIVA = g.Iva }).ToList();
            }
        }
    }
}
