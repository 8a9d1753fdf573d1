using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The payroll back end that LansazoService.Nomina.Prestaciones.cs calls
    /// (LansazoServiceRest.NominaClasifSaveChanges.cs, .Nomina.Prestaciones.cs and .Nomina.ItemsProgramadosUgpp.cs call
    /// it under other names), in the pattern of Common.Nomina.Movimientos.cs and Common.Nomina.ContabilizarNom.cs.
    /// </summary>
    public partial class Common
    {
        /// <summary>Whether the contract was settled (retired) within the period.</summary>
        public bool ContratoLiquidado(int idContrato, string fechaIni, string fechaFin)
        {
            DateTime ini = DateTime.Parse(fechaIni);
            DateTime fin = DateTime.Parse(fechaFin);
            using (var dm = new MainEntities())
            {
                return dm.Nomina_Contratos.Any(c => c.IdContrato == idContrato && c.FechaRetiro != null && c.FechaRetiro >= ini && c.FechaRetiro <= fin);
            }
        }

        /// <summary>
        /// The items that are entered by hand (not calculated by the system) for the combos: those of
        /// the template given, every such item when none is given.
        /// </summary>
        public List<NominaItemsUI> NominaItemsFillCombosMan(int? IdPlantilla)
        {
            using (var dm = new MainEntities())
            {
                return dm.Nomina_Items.Where(i => !i.EsSistema && (IdPlantilla == null || dm.Nomina_Configuracion.Any(c => c.IdPlantilla == IdPlantilla && c.IdItem == i.IdItem)))
                    .Select(i => new NominaItemsUI()
                    {
                        Codigo = i.IdItem,
                        Descripcion = i.NomItem,
                        VActiva = i.EsActivo,
                        IdClasif = i.IdClasif,
                        CargarDias = i.EsCargarCantidad,
                        Valor = i.ValorItem
                    }).ToList();
            }
        }

        /// <summary>The visible movements of a payroll header for one employee whose items are of the classification given.</summary>
        public IEnumerable<Nomina_Movimientos> NominaMovimientosClasifGet(int IdEncab, int idCliente, int idClasif)
        {
            using (MainEntities db = new MainEntities())
            {
                return db.Nomina_Movimientos.Where(m => m.IdEncab == IdEncab && m.IdCliente == idCliente && m.EsVisible && m.Nomina_Items.IdClasif == idClasif).ToList();
            }
        }

        /// <summary>
        /// The items that count for the withholding tax (their FactorReteFte is not 0), for the
        /// combos; with disable, those the header's withholding rows of the contract already hold
        /// are shown inactive.
        /// </summary>
        public List<CombosUI> NominaItemsFillCombosByRete(int idcontrato, int IdEncab, bool disable)
        {
            using (var dm = new MainEntities())
            {
                List<int> usados = dm.Nomina_Retefuente.Where(r => r.IdEncab == IdEncab && r.IdContrato == idcontrato).Select(r => r.IdItem).ToList();
                return dm.Nomina_Items.Where(i => i.FactorReteFte != 0).ToList()
                    .Select(i => new CombosUI()
                    {
                        Codigo = i.IdItem,
                        Descripcion = i.NomItem,
                        VActiva = i.EsActivo && !(disable && usados.Contains(i.IdItem))
                    }).ToList();
            }
        }
    }
}
