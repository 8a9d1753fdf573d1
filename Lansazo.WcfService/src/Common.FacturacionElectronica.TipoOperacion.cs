/*
 * Lookup queries for the electronic-invoicing tables: each method opens its own MainEntities
 * context, projects or filters rows, and calls ToList inside the using block so the results are
 * read before the context is disposed. The search method assembles an Entity SQL predicate string
 * and a matching ObjectParameter list from whichever inputs are set. With no filters it falls back
 * to a plain ordered query.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Collections;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaEnvio(int idEstadoEnv, int idProv)
        {
            bool esModif = "".Contains("");

            using (var dbContext = new MainEntities())
            {
                // Yields one EstadoProvedorFe per row matching both the state and the provider id,
                // carrying only EsModificado; the list is empty when nothing matches.
                var estados =
                    dbContext.Set<FacturacionElectronica_Proveedores_Estados>()
                        .Where(q => q.IdEstado == idEstadoEnv && q.IdProveedor == idProv)
                        .Select(db => new EstadoProvedorFe { EsMod = db.EsModificado })
                        .ToList();

                return estados;
            }
        }

        public IEnumerable<EntidadBaseUI> ProvEstadosFactElectronicaFillCombos()
        {
            using (var dbContext = new MainEntities())
            {
                // Every provider-state row comes back unfiltered and unordered, with EsEstadoDian
                // mapped into VActiva.
                return dbContext.Set<FacturacionElectronica_Proveedores_Estados>()
                    .Select(t => new EntidadBaseUI
                    {
                        Codigo = t.IdEstado,
                        Descripcion = t.NomEstado,
                        VActiva = t.EsEstadoDian
                    }).ToList();
            }
        }

      public List<CombosUI6> TipoOperacionFactElectronicaFillCombos()
       {
         using (var dbContext = new MainEntities())
         {
            return dbContext.Set<FacturacionElectronica_TipoOperacion>()
               .Select(t => new CombosUI6
               {
                  IdTipo = t.IdOperacion,
                  Codigo = t.IdDocumento,
                  Descripcion = t.NomOperacion,
                  VActiva = t.EsActivo
               }).ToList();
         }
       }

      public List<CombosUI> TipoIngresoFactElectronicaFillCombos()
       {
         using (var dbContext = new MainEntities())
         {
            return dbContext.Set<FacturacionElectronica_TipoIngreso>()
               .Select(t => new CombosUI
               {
                  Codigo = t.IdTipoIngreso,
                  Descripcion = t.NomTipoIngreso,
                  VActiva = t.EsActivo
               }).ToList();
         }
       }

      public IEnumerable<FacturacionElectronica_TipoOperacion> TipoOperacionFactElectronicaFind(bool todos, string idOperacion,
        string codOperacion, string idDocumento, bool esActivo)
       {
         string predicado = "";
         var parametrosEjecucion = new List<ObjectParameter>();
         // The string arguments are read through Length, so they must not be null. An empty string
         // means that field is not filtered.
         if (!todos)
         {
            if (idOperacion.Length > 0)
            {
               predicado += "it.IdOperacion = @IdOperacion AND ";
               // Convert.ToInt32 throws on non-numeric text, so idOperacion and codOperacion must
               // hold integers when non-empty.
               var varTipoDcto = Convert.ToInt32(idOperacion);
               parametrosEjecucion.Add(new ObjectParameter("IdOperacion", varTipoDcto));
            }

            if (codOperacion.Length > 0)
            {
               predicado += "it.IdDocumento = @IdDocumento AND ";
               var varTipoDcto = Convert.ToInt32(codOperacion);
               parametrosEjecucion.Add(new ObjectParameter("IdDocumento", varTipoDcto));
            }


            if (idDocumento.Length > 0)
            {
               // The idDocumento argument is matched against NomOperacion as text, not against
               // IdDocumento.
               predicado += "it.NomOperacion = @NomOperacion AND ";
               parametrosEjecucion.Add(new ObjectParameter("NomOperacion", idDocumento));
            }

            // A false esActivo adds no condition, so inactive rows are not singled out; false
            // means "any state".
            if (esActivo == true)
            {
               predicado += "it.EsActivo = @EsActivo AND ";
               parametrosEjecucion.Add(new ObjectParameter("EsActivo", esActivo));
            }

            // This drops the trailing connector, e.g. "it.IdOperacion = @IdOperacion AND
            // it.EsActivo = @EsActivo AND " becomes a valid two-clause predicate.
            if (predicado.EndsWith(" AND "))
               predicado = predicado.Substring(0, predicado.Length - " AND ".Length);
         }

         using (var dbContext = new MainEntities())
         {
            // With no conditions, an empty string cannot be passed as a predicate, so the whole
            // table is returned ordered by IdOperacion.
            if (todos || predicado.Length == 0)
              return dbContext.Set<FacturacionElectronica_TipoOperacion>().OrderBy(a => a.IdOperacion).ToList();

            // In ObjectQuery's Entity SQL Where overload, "it" is the default row alias, and each
            // @name must have an ObjectParameter of the same name.
            return CreateNoTrackingSet<FacturacionElectronica_TipoOperacion>(dbContext).Where(predicado, parametrosEjecucion.ToArray())
              .OrderBy(a => a.IdOperacion).ToList();
         }
       }
    }
}
