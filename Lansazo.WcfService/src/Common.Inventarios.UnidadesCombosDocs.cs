/*
 * Reads inventory unit, unit type and movement detail rows for document combos and unit
 * conversion. Each method opens its own context, filters by the ids it receives and materializes
 * the rows with ToList before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<UnidadesUI> UnidadesFillsCombosDocs(int? uniTip)
        {
            using (MainEntities context = new MainEntities())
            {
                // Projects matching units into UnidadesUI and marks every row VActiva = true,
                // unlike the by-id lookup below, which sets false.
                IQueryable<UnidadesUI> lstUnidades = context.Inventarios_Unidades.Where(u => u.IdTipoUnidad == uniTip).Select(u => new UnidadesUI
                {
                    Codigo = u.IdUnidad,
                    Descripcion =u.NomUnidad,
                    FactorEscala = u.FactorEscala,
                    IdTipoUnidad = u.IdTipoUnidad,
                    VActiva = true,
                    EsDinamica = u.EsDinamica
                });

                // ToList runs the query while the context is still open; returning the deferred
                // IQueryable would fail once the using block disposes the context.
                return lstUnidades.ToList();
            }
        }

        public IEnumerable<UnidadesUI> UnidadesFillsCombosDocsById(int[] idUni)
        {
            using (MainEntities context = new MainEntities())
            {
                // idUni.Contains is translated into an IN condition on IdUnidad, so an empty array
                // matches no units.
                IQueryable<UnidadesUI> lstUnidades = context.Inventarios_Unidades.Where(u => idUni.Contains(u.IdUnidad)).Select(u => new UnidadesUI
                {
                    Codigo = u.IdUnidad,
                    Descripcion = u.NomUnidad,
                    FactorEscala = u.FactorEscala,
                    IdTipoUnidad = u.IdTipoUnidad,
                    VActiva = false,
                    EsDinamica = u.EsDinamica
                });

                return lstUnidades.ToList();
            }
        }

        public List<VEncabezadosMov_Det> EncabezadosMovUnidadEquivalente(int idinventario, int[] docs, int idunidad, int idempresa)
        {
            using (MainEntitiesViews context = new MainEntitiesViews())
            {
                // The raw SQL command runs on this context before the view query below.
                context.Database.ExecuteSqlCommand("COMMAND_PLACEHOLDER");

                // Keeps only rows for the given company, inventory, IdUnidad1 and listed documents
                // whose EsExcluir is false.
                List<VEncabezadosMov_Det> lst = context.VEncabezadosMov_Det.Where(v => v.IdEmpresa == idempresa
                           && v.IdInventario == idinventario && v.IdUnidad1==idunidad && docs.Contains(v.IdDocumento)
                           && v.EsExcluir==false).
                           ToList();
                return lst;
            }

        }

        public IEnumerable<Inventarios_Unidades_Tipos> UnidadesTiposGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                // An empty ids array yields an empty list.
                IQueryable<Inventarios_Unidades_Tipos> lst = context.Inventarios_Unidades_Tipos.Where(t => ids.Contains(t.IdTipoUnidad));
                return lst.ToList();
            }
        }
    }
}
