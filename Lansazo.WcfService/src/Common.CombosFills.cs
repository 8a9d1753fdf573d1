/*
 * Builds code, description and active-flag lists for filling combo boxes with positions, contract
 * types and groups. Each method opens its own context, projects one table into EntidadBaseUI
 * entries and materializes them with ToList before the context is disposed, so the methods share
 * no state and can be called in any order.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Each combo entry carries an active flag so the UI can mark inactive positions and
        /// groups.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaCargosFillsCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                // The projection runs in the query, and ToList must stay inside the using block,
                // or enumeration would reach a disposed context.
                return context.Nomina_Cargos.Select(x => new EntidadBaseUI()
                {
                    Codigo = x.IdCargo,
                    Descripcion = x.NomCargo,
                    VActiva = x.EsActivo
                }).ToList();
            }
        }
        
        public IEnumerable<EntidadBaseUI> NominaTiposContratosFillsCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                // Contract types have no active column here, so every type is shown as active.
                return context.Nomina_TiposContratos.Select(x => new EntidadBaseUI()
                {
                    Codigo = x.IdTipo,
                    Descripcion = x.NomTipo,
                    VActiva = true
                }).ToList();
            }
        }
        
        public IEnumerable<EntidadBaseUI> NominaGruposFillCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                // No ordering is applied, so entries arrive in whatever order the database returns
                // them.
                return context.Nomina_Grupos.Select(x => new EntidadBaseUI()
                {
                    Codigo = x.IdGrupo,
                    Descripcion = x.NomGrupo,
                    VActiva = x.EsActivo
                }).ToList();
            }
        }
    }
}
