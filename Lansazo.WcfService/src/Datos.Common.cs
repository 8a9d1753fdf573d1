/*
 * Read and write helpers for a service class, each opening its own short-lived MainEntities
 * context and disposing it before returning. Reads use AsNoTracking, so the returned values are
 * not attached to any context. Several lookups map between a numeric id and a text code in both
 * directions, for clients and for warehouses, and signal a missing row with different fallbacks.
 * The affiliation-type save relies on the maximum helper to assign a new id before the entity is
 * applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Builds combo items for every diagnosis, joining the diagnosis code and its description
        /// with a hyphen, and marking each item active.
        /// </summary>
        public List<EntidadBaseUI> Rips_DiagnosticosFillCombos()
        {
            using (Lansazo.DataAccess.MainEntities ctx = new DataAccess.MainEntities())
            {
                var temporal = from i in ctx.Rips_Diagnosticos.AsNoTracking()
                               select new EntidadBaseUI
                               {
                                   Codigo = i.IdDiagnostico,
                                   Descripcion = i.CodDiagnostico + "-" + i.Descripcion,
                                   VActiva = true
                               };
                return temporal.ToList();

            }
        }

        public int Rips_GetIdClienteByCodigoInterno(string codigo)
        {
            using (Lansazo.DataAccess.MainEntities ctx = new Lansazo.DataAccess.MainEntities())
            {
                var temporal = from i in ctx.Clientes.AsNoTracking()
                               where i.CodigoInterno == codigo
                               select i.IdCliente;
                // With no client having that internal code, DefaultIfEmpty makes the result 0.
                return temporal.DefaultIfEmpty(0).FirstOrDefault();
            }
        }

        public string Rips_GetCodigoInternoByIdCliente(int idCliente)
        {
            using (Lansazo.DataAccess.MainEntities ctx = new Lansazo.DataAccess.MainEntities())
            {
                var temporal = from i in ctx.Clientes.AsNoTracking()
                               where i.IdCliente == idCliente
                               select i.CodigoInterno;
                // No default is given here, so a missing client yields null, unlike the other
                // lookups.
                return temporal.FirstOrDefault();
            }
        }

        /// <summary>
        /// Lists every affiliation type as an active combo item, keyed by its id.
        /// </summary>
        public List<EntidadBaseUI> Rips_TiposAfiliacionFillCombos()
        {
            using (Lansazo.DataAccess.MainEntities ctx = new DataAccess.MainEntities())
            {
                var temporal = from i in ctx.Rips_TiposAfiliacion.AsNoTracking()
                               select new EntidadBaseUI
                               {
                                   Codigo = i.IdTipoAfiliacion,
                                   Descripcion = i.NomTipoAfiliacion,
                                   VActiva = true
                               };
                return temporal.ToList();

            }
        }

        /// <summary>
        /// Returns the saved id when SaveChanges reports at least one affected row, or -1
        /// otherwise.
        /// </summary>
        public Int32 Rips_TiposAfiliacionSaveChanges(Lansazo.DataAccess.Rips_TiposAfiliacion rta)
        {
            int resultado = default(Int32); 
            using (Lansazo.DataAccess.MainEntities ctx = new DataAccess.MainEntities())
            {
                // An id of 0 marks a new record, which gets the next id from
                // Rips_TiposAfiliacionMaxima, read through a separate context.
                if (rta.IdTipoAfiliacion == 0)
                {
                    rta.IdTipoAfiliacion = Rips_TiposAfiliacionMaxima();
                }
                ctx.ApplyChanges(rta);
                if (ctx.SaveChanges() > 0)
                    resultado = rta.IdTipoAfiliacion;
                else
                    resultado = -1;
            }
            return resultado;
        }


        public Int32 Rips_TiposAfiliacionMaxima()
        {
            using (Lansazo.DataAccess.MainEntities ctx = new DataAccess.MainEntities())
            {
                var temporal = from i in ctx.Rips_TiposAfiliacion.AsNoTracking()
                               select i.IdTipoAfiliacion;
                // Returns one more than the highest existing id, so stored ids 1, 2 and 5 give 6,
                // and an empty table gives 0 + 1 = 1.
                return temporal.DefaultIfEmpty(0).Max() + 1;
            }
        }

        /// <summary>
        /// Returns true when a header already uses this ordering number.
        /// </summary>
        public bool Rips_EncabezadosOrdenamientoValidarRepetidos(string NumOrdenamiento)
        {
            using (Lansazo.DataAccess.MainEntities ctx = new DataAccess.MainEntities())
            {
                // A null, empty or whitespace-only number counts as not repeated, and the database
                // is not queried.
                if ((NumOrdenamiento??"").Trim() == "")
                    return false;

                var temporal = from i in ctx.Rips_Encabezados.AsNoTracking()
                               where i.NumOrdenamiento == NumOrdenamiento
                               select i.IdRip;
                return temporal.DefaultIfEmpty(-1).FirstOrDefault() == -1 ? false : true;
            }
        }

        public string Rips_GetCodigoBodegaByIdBodega(int idBodega)
        {
            using (Lansazo.DataAccess.MainEntities ctx = new Lansazo.DataAccess.MainEntities())
            {
                var temporal = from i in ctx.Inventarios_Bodegas.AsNoTracking()
                               where i.IdBodega == idBodega
                               select i.Abreviatura;
                // A warehouse that is not found yields an empty string rather than null.
                return temporal.DefaultIfEmpty(string.Empty).FirstOrDefault();
            }
        }

        public int Rips_GetIdBodegaByCodigoBodega(string  Abrev)
        {
            using (Lansazo.DataAccess.MainEntities ctx = new Lansazo.DataAccess.MainEntities())
            {
                var temporal = from i in ctx.Inventarios_Bodegas.AsNoTracking()
                               where i.Abreviatura == Abrev
                               select i.IdBodega;
                // An abbreviation that is not found yields -1, whereas the client lookup above
                // uses 0.
                return temporal.DefaultIfEmpty(-1).FirstOrDefault();
            }
        }
    }
}
