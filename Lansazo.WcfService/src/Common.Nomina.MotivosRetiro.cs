/*
 * Reads the Nomina_Tipos_Pagos_Ugpp and Nomina_Motivos_Retiro tables through Entity Framework.
 * Each method opens its own MainEntities context and calls ToList before that context is disposed,
 * so callers get in-memory results.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    public partial class Common
    {

        /// <summary>
        /// Sorted by Codigo, and the only list that carries VActiva.
        /// </summary>
        public IEnumerable<EntidadBaseUI> TiposPagosUgppFillCombos()
        {
            using (var mc = new MainEntities())
                return mc.Nomina_Tipos_Pagos_Ugpp.Select(m => new EntidadBaseUI()
                {
                    Codigo = m.IdTipoPago,
                    Descripcion = m.NomTipoPago,
                    VActiva = m.EsActivo,
                }).OrderBy(m => m.Codigo).ToList();
        }

        /// <summary>
        /// No OrderBy, so rows come in whatever order the database returns, and VActiva keeps its
        /// default.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaMotivosRetiroFillCombos()
        {
            using (var mc = new MainEntities())
                return mc.Nomina_Motivos_Retiro.Select(m => new EntidadBaseUI()
                {
                    Codigo = m.IdMovRetiro,
                    Descripcion = m.NomMovRetiro
                }).ToList();
        }
        public IEnumerable<Nomina_Motivos_Retiro> GetNominaMotivosRetiro(int[] ids)
        {
            // Contains over the ids array becomes a set-membership filter. An empty array yields
            // an empty list.
            using (var mc = new MainEntities())
                return mc.Nomina_Motivos_Retiro.Where(m => ids.Contains(m.IdMovRetiro)).ToList();
        }
        public int NominaMovRetMaxima()
        {
            // DefaultIfEmpty makes Max return 0 on an empty table, so the first id is 1. A highest
            // id of 7 gives 8.
            using (var mc = new MainEntities())
                return mc.Nomina_Motivos_Retiro.Select(m => m.IdMovRetiro).DefaultIfEmpty().Max() + 1;
        }

        public bool NominaMotRetiroDuplicado(int IdMotRet)
        {
            bool resX = false;
            using (var mc = new MainEntities())
            {
                // True when at least one row already uses this IdMovRetiro.
                resX = mc.Nomina_Motivos_Retiro.Where(m => m.IdMovRetiro == IdMotRet).Count() > 0;
            }
            return resX;
        }
    }

}
