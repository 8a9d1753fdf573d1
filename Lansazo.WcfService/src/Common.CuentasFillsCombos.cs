/*
 * Builds dropdown lists from the database: account groups, PUC types, and the active accounts of
 * one PUC type. Each method opens its own MainEntities context, reads with AsNoTracking, projects
 * rows into UI objects and materializes them before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> CuentasGruposFillsCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                // The rows are only read for the projection, so the context does not track them.
                DbQuery<Cuentas_Grupos> vCuentas = db.Cuentas_Grupos.AsNoTracking();
                // The projection becomes part of the SQL query. EsActivo and FilterValueEx are
                // always true here, and FilterEx holds the group id as text.
                var query = vCuentas.Select(g => new EntidadBaseUI{
	                Codigo = g.IdGrupoCuenta,
	                Descripcion = g.NomGrupoCuenta
		            ,EsActivo = true,FilterEx = g.IdGrupoCuenta.ToString(), FilterValueEx=true}
                 );

                // ToList runs the query while the context is still open. A lazy query returned
                // past the using block would fail once the context is disposed.
                return query.ToList();
            }            
        }

        public IEnumerable<EntidadBaseUI> CuentasTiposPucFillsCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                DbQuery<Cuentas_TiposPuc> vCuentas = db.Cuentas_TiposPuc.AsNoTracking();
                var query = vCuentas.Select(tp => new EntidadBaseUI
                {
                    Codigo = tp.IdTipoPuc,
                    Descripcion = tp.NomTipoPuc
			        ,EsActivo = true,FilterEx = tp.IdTipoPuc.ToString(), FilterValueEx=true}
                );

                return query.ToList();
            }            
        }

        public IEnumerable<CuentasUI> CuentasFillsCombos(int tipoPuc, bool disable)
        {                       
            using (MainEntities db = new MainEntities())
            {
                // Only active accounts of the given tipoPuc are returned, ordered by CodCuenta.
                // Since every row is active, VActiva is true unless disable is true. Example:
                // CodCuenta "1105" and NomCuenta " Caja " give Descripcion "1105" + pnk + "Caja".
                var query = db.Cuentas.AsNoTracking().Where(c => c.EsActivo == true && c.IdTipoPuc == tipoPuc).OrderBy(c => c.CodCuenta)
                .Select(c =>
                            new CuentasUI
                            {
                                Codigo = c.IdCuenta,
                                CodCuenta = c.CodCuenta,                                
                                Descripcion = c.CodCuenta + pnk + c.NomCuenta.Trim(),
                                IdCuentaTipo = c.IdCuentaTipo,
                                IdGrupoCuenta = c.IdGrupoCuenta,
                                ValorBase = c.ValorBase,
                                ValorPorc = c.ValorPorcentaje,
                                VActiva = disable == true ? false : c.EsActivo,
                                EsDeducible = c.EsDeducible,
                                EsNotGAAP = c.EsNotGAAP,
                                EsIFRS = c.EsIFRS
                            }
                         );

                return query.ToList();
            }
        }
    }
}
