/*
 * Part of the Common service class. It saves a change to one Parametros row and reads Prefijos
 * rows for combo boxes, duplicate checks, filtered searches and lookups by id list. Each method
 * opens its own MainEntities context through WcfHelper.GetContext and disposes it in a finally
 * block, so the methods share no state. Queries are materialized with ToList before disposal, and
 * reads use AsNoTracking or the NoTracking merge option.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The caller's NomParametro chooses which single field of the stored row is overwritten.
        /// Only the matching case reads grupo or descripcion.
        /// </summary>
        public Boolean ParametrosSaveIndividualChange(Lansazo.DataAccess.Parametros par, String grupo=null, String descripcion=null)
        {
            Lansazo.DataAccess.MainEntities dc = WcfHelper.GetContext();
            try
            {
                // The name is captured before par is replaced by the stored row, so the switch
                // keys on the name the caller sent, not the stored one.
                String codNombre = par.NomParametro;
                var resultado = dc.Parametros.Where(fn => fn.CodParametro == par.CodParametro).FirstOrDefault();
                if (resultado != null)
                {
                    // From here on the stored row is edited. A name matching no case leaves every
                    // field unchanged, but the row is still marked modified below.
                    par = resultado;
                    switch (codNombre)
                    {
                        case "TpoCuenta":
                            par.ValorParametro = codNombre;
                            break;
                        case "DesTpoCuenta":
                            par.DatoParametro = descripcion;
                            break;
                        case "GruTpoCuenta":
                            par.GrupParametro = grupo;                            
                            break;
                    }
                    MarkObjectTracker.MarkAsModified<Lansazo.DataAccess.Parametros>(par);
                }
                // The change is applied to a second, fresh context. When no row matched
                // CodParametro, the caller's object goes to ApplyChanges with whatever tracking
                // state it already carries.
                Lansazo.DataAccess.MainEntities dcSave = WcfHelper.GetContext();
                try
                {
                    SelfTrackingEntitiesContextExtensions.ApplyChanges<Lansazo.DataAccess.Parametros>(dcSave, par);
                    // SaveChanges returns the number of rows written, so the method returns true
                    // only when at least one was written.
                    return dcSave.SaveChanges() > 0;
                }
                finally
                {
                    if (dcSave != null)
                        dcSave.Dispose();
                }
            }
            finally
            {
                if (dc != null)
                    dc.Dispose();
            }
            
        }
        /// <summary>
        /// Every prefix is projected into code, description and active flag, with no filter, so
        /// inactive prefixes are included.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI2> PrefijosFillsCombos()
        {
            Lansazo.DataAccess.MainEntities dc = WcfHelper.GetContext();
            try
            {
                var resultado = from fn in dc.Prefijos.AsNoTracking()
                                select new Lansazo.DataAccess.EntidadBaseUI2
                                {
                                    Codigo = fn.IdPrefijo,
                                    Descripcion = fn.NomPrefijo,
                                    VActiva = fn.EsActivo
                                };
                // ToList runs the query now. A deferred query would otherwise execute after the
                // finally block had disposed the context.
                return resultado.ToList();
            }
            finally
            {
                if (dc != null)
                    dc.Dispose();
            }
        }

        /// <summary>
        /// This is an exact equality match. The list is empty when no prefix has that id.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.EntidadBaseUI2> PrefijosFillsCombosById(String idPrefijo)
        {
            Lansazo.DataAccess.MainEntities dc = WcfHelper.GetContext();
            try
            {
                var resultado = from fn in dc.Prefijos.AsNoTracking()
                                where fn.IdPrefijo == idPrefijo
                                select new Lansazo.DataAccess.EntidadBaseUI2
                                {
                                    Codigo = fn.IdPrefijo,
                                    Descripcion = fn.NomPrefijo,
                                    VActiva = fn.EsActivo
                                };
                return resultado.ToList();
            }
            finally
            {
                if (dc != null)
                    dc.Dispose();
            }
        }

        public Boolean PrefijosDuplicado(String IdPrefijo)
        {
            int valorDuplicado = 0;
            Lansazo.DataAccess.MainEntities dc = WcfHelper.GetContext();
            try
            {
                var resultado = from fn in dc.Prefijos.AsNoTracking()
                                where fn.IdPrefijo == IdPrefijo
                                select fn;
                // Every matching row is counted, so any count of one or more is reported as a
                // duplicate.
                valorDuplicado = resultado.Count();
                if (valorDuplicado > 0)
                { return true; };

                return false;
            }
            finally
            {
                if (dc != null)
                    dc.Dispose();
            }
        }

        public IEnumerable<Lansazo.DataAccess.Prefijos> PrefijosFind(Boolean todos, String IdPrefijo, String NomPrefijo)
        {
            // The filter is Entity SQL over the alias "it". The counter i records whether a clause
            // already exists, so later clauses get an " and " prefix.
            String sFilter = "";
            List<ObjectParameter> ProcParam = new List<ObjectParameter>();
            #region armado del filtro
            int i = 1;
            if (!todos)
            {
                // The value is passed to like as given, so any % wildcards must come from the
                // caller. For example, NomPrefijo "A%" with IdPrefijo "X" builds "it.NomPrefijo
                // like @NomPrefijo and it.IdPrefijo like @IdPrefijo" with two parameters.
                if (!String.IsNullOrEmpty(NomPrefijo))
                {
                    if (i == 1) { sFilter += "it.NomPrefijo like @NomPrefijo"; }
                    else { sFilter += " and it.NomPrefijo like @NomPrefijo"; }
                    ProcParam.Add(new ObjectParameter("NomPrefijo", NomPrefijo));
                    i++;
                }
                if (!String.IsNullOrEmpty(IdPrefijo))
                {
                    if (i == 1) { sFilter += "it.IdPrefijo like @IdPrefijo"; }
                    else { sFilter += " and it.IdPrefijo like @IdPrefijo"; }
                    ProcParam.Add(new ObjectParameter("IdPrefijo", IdPrefijo));
                    i++;
                }

            }

            #endregion
            Lansazo.DataAccess.MainEntities dc = WcfHelper.GetContext();
            try
            {
                if (todos || sFilter.Length == 0)
                {
                    var resultado = from prefijo in dc.Prefijos.AsNoTracking()
                                    orderby prefijo.IdPrefijo
                                    select prefijo;
                    return resultado.ToList();
                }
                else
                {
                    ObjectSet<Lansazo.DataAccess.Prefijos> foo = this.CreateNoTrackingSet<Lansazo.DataAccess.Prefijos>(dc);
                    // The merge option is set explicitly so that rows read through this set are
                    // not attached to dc.
                    foo.MergeOption = MergeOption.NoTracking;
                    // ObjectQuery.Where takes the Entity SQL text and the parameter array, whose
                    // names match the @ placeholders added above.
                    ObjectQuery<Lansazo.DataAccess.Prefijos> queryFoos = foo.Where(sFilter, ProcParam.ToArray());
                    var resultado = from prefijo in queryFoos
                                    orderby prefijo.IdPrefijo
                                    select prefijo;
                    return resultado.ToList();
                }
            }
            finally
            {
                if (dc != null)
                    dc.Dispose();
            }
        }

        public IEnumerable<Lansazo.DataAccess.Prefijos> PrefijosGet(String[] ids)
        {
            Lansazo.DataAccess.MainEntities dc = WcfHelper.GetContext();
            try
            {
                // Contains over the array is translated into an IN list. An empty array yields an
                // empty result.
                var resultado = from prefijo in dc.Prefijos.AsNoTracking()
                                where ids.Contains(prefijo.IdPrefijo)
                                select prefijo;
                return resultado.ToList();
            }
            finally
            {
                if (dc != null)
                    dc.Dispose();
            }
        }



    }
}
