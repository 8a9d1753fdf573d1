using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The payroll reads that LansazoService.Nomina.ItemsHorasExtra.cs calls
    /// (LansazoServiceRest.NominaEncabezados.cs calls them under other names).
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Whether one of the payroll headers given (their ids joined by commas) is the settlement of
        /// the employee: the header a contract of the employee names as its retirement (IdMovRetiro).
        /// </summary>
        public bool IsPayrollSettlement(string idEncab, int idCliente)
        {
            List<int> ids = IdsDeTexto(idEncab);
            using (var dm = new MainEntities())
            {
                return dm.Nomina_Contratos.Any(c => c.IdCliente == idCliente && c.IdMovRetiro != null && ids.Contains(c.IdMovRetiro.Value));
            }
        }

        /// <summary>
        /// The earnings and deductions of the payroll headers given (their ids joined by commas): each
        /// item with its classification and what its movements add up to (quantity times the unit
        /// value, or the lower unit value when that is 0, as NominaHorasExtraSaveChanges reads it).
        /// </summary>
        public List<Devengados_DeduciblesUI> NominaDeduciblesDevengadosGet(string idEncab)
        {
            List<int> ids = IdsDeTexto(idEncab);
            using (var dm = new MainEntities())
            {
                return (from m in dm.Nomina_Movimientos
                        join i in dm.Nomina_Items on m.IdItem equals i.IdItem
                        where ids.Contains(m.IdEncab) && m.EsVisible
                        group m by new { i.IdItem, i.NomItem, i.IdClasif } into g
                        orderby g.Key.IdClasif, g.Key.IdItem
                        select new Devengados_DeduciblesUI()
                        {
                            Codigo = g.Key.IdItem,
                            Descripcion = g.Key.NomItem,
                            IdClasif = g.Key.IdClasif,
                            Valor = g.Sum(m => m.Cantidad * (m.ValorUnit != 0 ? m.ValorUnit : m.ValorUnitInferior))
                        }).ToList();
            }
        }

        /// <summary>The ids a text holds joined by commas (blank pieces left out).</summary>
        private static List<int> IdsDeTexto(string ids)
        {
            return (ids ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => int.Parse(s.Trim())).ToList();
        }
    }

    /// <summary>The payroll helpers of Common.Nomina.Movimientos.cs (NominaHorasExtraSaveChanges).</summary>
    public static class HelperM
    {
        /// <summary>Whether an amount is empty: none or 0.</summary>
        public static bool IsNullDecimal(decimal? valor) => valor == null || valor.Value == 0;

        /// <summary>The kind (IdTipoInv) of a service, a row of Inventarios; 0 when none is given.</summary>
        public static int GetServicioTipo(int? idServicio)
        {
            if (idServicio == null) return 0;
            using (var dm = new MainEntities())
            {
                return dm.Inventarios.Where(s => s.IdInventario == idServicio.Value).Select(s => s.IdTipoInv).FirstOrDefault();
            }
        }
    }
}
