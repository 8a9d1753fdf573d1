/*
 * Reads and saves rows of the IFRS impairment risk and interval tables through the MainEntities
 * context. Each method creates its own context and disposes it in a finally block, so no state is
 * shared between calls. Every query result is turned into a list before that dispose. The two Find
 * methods build an optional filter string with matching named parameters. When there is no filter,
 * they fall back to loading the whole table ordered by id. The two save methods apply the changes
 * carried by the entity that is passed in and report the outcome in an EntidadBaseUI rather than
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.Utilidades;
using Lansazo.DataAccess;
namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Contabilidad/Lansazo.WcfService/Common.Specific.cs
        public IEnumerable<IFRS_Riesgos_Deterioro> IFRSRiesgosFind(bool todos, string codigo, string descripcion)
        {
            int nRiesgoID = 0;

            var query = string.Empty;
            var @params = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            if (!todos)
            {
                if (!string.IsNullOrEmpty(codigo))
                {
                    // The code is parsed to an int before it is bound, and the LIKE has no
                    // wildcards. So "12" matches only the risk with id 12, not 120.
                    query += " AND (CAST([IdRiesgo] AS nvarchar(max)) LIKE CAST(@Riesgo AS nvarchar(max)))";
                    nRiesgoID = Tools.Int32(codigo);
                    @params.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Riesgo", nRiesgoID));
                }

                if (!string.IsNullOrEmpty(descripcion))
                {
                    query += " AND (Descripcion LIKE @Descripcion)";
                    @params.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Descripcion", descripcion));
                }
            }

            var mainEntities = new MainEntities();
            try
            {
                // No clauses means no filter, so the whole table is read directly rather than
                // through the string-filtered no-tracking set.
                if (todos || string.IsNullOrEmpty(query))
                {
                    // ToList runs the query now, while the context is still open. A deferred query
                    // returned here would execute after the finally block had disposed the
                    // context.
                    return mainEntities.IFRS_Riesgos_Deterioro.OrderBy(p => p.IdRiesgo).ToList();
                }

                return CreateNoTrackingSet<IFRS_Riesgos_Deterioro>(mainEntities).Where(query, @params.ToArray()).OrderBy(p => p.IdRiesgo).ToList();
            }
            finally
            {
                mainEntities.Dispose();
            }
        }

        /// <summary>
        /// OK becomes true only when SaveChanges reports at least one affected row. Saving an
        /// entity with no pending changes therefore returns OK false with no error message.
        /// </summary>
        public EntidadBaseUI IFRSRiesgosSaveChanges(IFRS_Riesgos_Deterioro riesgo)
        {
            EntidadBaseUI common = new EntidadBaseUI
            {
                Entidades = 0,
                OK = false,
            };

            MainEntities mainEntities = new MainEntities();

            try
            {
                mainEntities.ApplyChanges(riesgo);
                try
                {
                    if (mainEntities.SaveChanges() > 0) { common.OK = true; }
                }
                catch (Exception ex)
                {
                    // Errors come back in the result rather than being thrown, so OK stays false
                    // and the caller must read MensajeError.
                    common.MensajeError = GetError(ex);
                }
            }
            finally
            {
                mainEntities.Dispose();
            }
            return common;
        }

        public int IFRSRiesgosMaxima()
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                // The cast to int? lets an empty table produce null instead of throwing. An empty
                // table gives 0 + 1 = 1, and a highest id of 7 gives 8.
                return (mainEntities.IFRS_Riesgos_Deterioro.Select(o => (int?)o.IdRiesgo).DefaultIfEmpty().Max() ?? 0) + 1;
            }
            finally
            {
                mainEntities.Dispose();
            }
        }

        /// <summary>
        /// Returns true when a risk with exactly this id already exists.
        /// </summary>
        public bool IFRSRiesgosDuplicada(int ries)
        {
            bool blnValor = false;
            MainEntities mainEntities = new MainEntities();
            try
            {
                if ((from p in mainEntities.IFRS_Riesgos_Deterioro
                     where p.IdRiesgo == ries
                     select p).Count() > 0)
                {
                    blnValor = true;
                }
            }
            finally
            {
                mainEntities.Dispose();
            }
            return blnValor;
        }

        public IEnumerable<IFRS_Riesgos_Deterioro> IFRSRiesgosGet(int[] ids)
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                // An empty ids array yields an empty list, and ids that are not found are simply
                // left out.
                return mainEntities.IFRS_Riesgos_Deterioro.Where(o => ids.Contains(o.IdRiesgo)).ToList();
            }
            finally
            {
                mainEntities.Dispose();
            }
        }

        public IEnumerable<EntidadBaseUI> IFRSRiesgosFillsCombos()
        {
            MainEntities mainEntities = new MainEntities();
            try
            {
                // The result is unordered, with the risk id in Codigo and NomRiesgo as the display
                // text.
                return mainEntities.IFRS_Riesgos_Deterioro.Select(o => new EntidadBaseUI { Codigo = o.IdRiesgo, Descripcion = o.NomRiesgo }).ToList();
            }
            finally
            {
                mainEntities.Dispose();
            }
        }

        public IEnumerable<IFRS_Intervalos_Deterioro> IFRSIntervalosFind(bool todos, string riesgo)
        {
            int id_riesgo = 0;

            var query = string.Empty;
            var @params = new List<System.Data.Entity.Core.Objects.ObjectParameter>();

            // Only the risk id can be filtered on here. It uses the same exact-match LIKE as
            // IFRSRiesgosFind.
            if (!todos && !string.IsNullOrEmpty(riesgo))
            {
                query += " AND (CAST([IdRiesgo] AS nvarchar(max)) LIKE CAST(@Riesgo AS nvarchar(max)))";
                id_riesgo = Tools.Int32(riesgo);
                @params.Add(new System.Data.Entity.Core.Objects.ObjectParameter("Riesgo", id_riesgo));
            }

            var mainEntities = new MainEntities();
            try
            {
                if (todos || string.IsNullOrEmpty(query))
                {
                    return mainEntities.IFRS_Intervalos_Deterioro.OrderBy(p => p.IdIntervalo).ToList();
                }

                return CreateNoTrackingSet<IFRS_Intervalos_Deterioro>(mainEntities).Where(query, @params.ToArray()).OrderBy(p => p.IdIntervalo).ToList();
            }
            finally
            {
                mainEntities.Dispose();
            }
        }

        public EntidadBaseUI IFRSIntervalosSaveChanges(IFRS_Intervalos_Deterioro det)
        {
            EntidadBaseUI common = new EntidadBaseUI
            {
                Entidades = 0,
                OK = false,
            };

            MainEntities mainEntities = new MainEntities();
            try
            {
                mainEntities.ApplyChanges(det);
                try
                {
                    // OK is never set by this method. Success is signalled by Entidades carrying
                    // the interval id, which is read after SaveChanges.
                    if (mainEntities.SaveChanges() > 0) { common.Entidades = det.IdIntervalo; }
                }
                catch (Exception ex)
                {
                    // On failure Entidades stays 0.
                    common.MensajeError = GetError(ex);
                }
            }
            finally
            {
                mainEntities.Dispose();
            }
            return common;
        }

        #endregion Contabilidad/Lansazo.WcfService/Common.Specific.cs
    }
}
