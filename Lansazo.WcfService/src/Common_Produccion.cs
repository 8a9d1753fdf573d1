using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>A new context of the views model (MainEntitiesViews); the caller disposes it.</summary>
        private MainEntitiesViews GetLansazoViews()
        {
            return new MainEntitiesViews();
        }

        public Boolean ProduccionAgrup2Duplicada(Int32 IdAgr2)
        {
            Boolean dup;
            using (var dbContext = GetMainEntities())
            {
                // True when at least one row has the given IdAgrup2; the count runs in the
                // database before the context is disposed.
                dup =  dbContext.Produccion_Agrup2.Where(x => x.IdAgrup2 == IdAgr2).Count() > 0 ? true : false;
            }
            return dup;
        }
        public IEnumerable<Produccion_Agrup2> ProduccionAgrup2Find(Boolean todos, String id, String codigo, String descripcion)
        {
            using (var dbContext = GetMainEntities())
            {
                var filter = string.Empty;
                var parameters = new List<ObjectParameter>();
                if (!todos)
                {
                    if (!string.IsNullOrEmpty(id))
                    {
                        // A non-numeric id makes Convert.ToInt32 throw a FormatException, so the
                        // call fails instead of ignoring that criterion.
                        var idAux = Convert.ToInt32(id);
                        filter = String.Concat(filter, " it.IdAgrup2 = @id ");
                        parameters.Add(new ObjectParameter("id", idAux));
                    }
                    if (!string.IsNullOrEmpty(codigo))
                    {
                        // Criteria are joined with OR, so a row matches if any given field equals
                        // its value; codigo "A1" plus descripcion "Sillas" gives " it.CodigoAgrup2
                        // = @codigo  OR  it.NomAgrup2 = @descripcion ".
                        filter = String.Concat(filter, string.IsNullOrEmpty(filter) ? "" : " OR ", " it.CodigoAgrup2 = @codigo ");
                        parameters.Add(new ObjectParameter("codigo", codigo));
                    }
                    if (!string.IsNullOrEmpty(descripcion))
                    {
                        filter = String.Concat(filter, string.IsNullOrEmpty(filter) ? "" : " OR ", " it.NomAgrup2 = @descripcion "); 
                        parameters.Add(new ObjectParameter("descripcion", descripcion));
                    }
                }
                if (todos || string.IsNullOrEmpty(filter))
                {
                    return dbContext.Produccion_Agrup2.OrderBy(p => p.NomAgrup2).ToList();
                }
                else
                {
                    // The string overload of Where takes an Entity SQL predicate in which "it" is
                    // the row alias; each @name in the filter needs an ObjectParameter of the same
                    // name in the array.
                    return CreateNoTrackingSet<Produccion_Agrup2>(dbContext).Where(filter, parameters.ToArray())
                        .OrderBy(p => p.NomAgrup2).ToList();
                }
            }
        }
        public Int32 ProduccionAgrup2Maxima()
        {
            using (var dbContext = GetMainEntities())
            {
                // DefaultIfEmpty makes an empty table yield 0, so the first id is 1; with existing
                // ids 3 and 7 the result is 8.
                return dbContext.Produccion_Agrup2.Select(x => x.IdAgrup2).DefaultIfEmpty().Max() + 1;
            }
        }

        public IEnumerable<EntidadBaseUI> ProduccionAgrupacion2FillsCombos()
        {
            using (var dbContext = GetMainEntities())
            {
                // Each row becomes a combo entry, with its id as Codigo and its name as
                // Descripcion.
                var result = from p in dbContext.Produccion_Agrup2
                             select new EntidadBaseUI()
                             {
                                 Codigo = p.IdAgrup2,
                                 Descripcion = p.NomAgrup2
                             };
                return result.ToList();
            }
        }

        public IEnumerable<VEncabezadosCierres> EncabezadosCierresFind(Boolean todos, string idCliente1, DateTime fechaini, DateTime fechafin)
        {
            IEnumerable<VEncabezadosCierres> result;
            using (var dbContext = GetLansazoViews())
            {
                // Drops the temporary table #TempCompraEstadoPedido if it already exists on this
                // connection, before the view is queried.
                dbContext.Database.ExecuteSqlCommand("IF OBJECT_ID('tempdb..#TempCompraEstadoPedido') IS NOT NULL DROP TABLE #TempCompraEstadoPedido; ");
                var filter = string.Empty;
                var parameters = new List<ObjectParameter>();
                if (!todos)
                {
                    if (!string.IsNullOrEmpty(idCliente1))
                    {
                        var IdAux = Convert.ToInt32(idCliente1);
                        filter = String.Concat(filter, " it.IdCliente1 = @IdCliente1 ");
                        parameters.Add(new ObjectParameter("IdCliente1", IdAux));
                    }
                    // DateTime.MinValue means "no date"; any later value adds a bound on the
                    // period.
                    if (fechaini > DateTime.MinValue)
                    {
                        filter = filter.AndWhere("(it.FechaInicio >= @FechaIni)");
                        parameters.Add(new ObjectParameter("fechaini", fechaini));
                    }
                    if (fechafin > DateTime.MinValue)
                    {
                        filter = filter.AndWhere("(it.FechaFin <= @FechaFin)");
                        parameters.Add(new ObjectParameter("FechaFin", fechafin));
                    }
                }
                if (todos || string.IsNullOrEmpty(filter))
                {
                    result = dbContext.Set<VEncabezadosCierres>().AsNoTracking()
                        .Include("IncludePath1")
                        .Include("IncludePath2")
                        .OrderBy(p => p.IdEncabCierre).ToList();
                }
                else
                {
                    var query = CreateNoTrackingSet<VEncabezadosCierres>(dbContext);
                    // With NoTracking, the loaded rows are not attached to the context, so they
                    // are not tracked for changes after the query runs.
                    query.MergeOption = MergeOption.NoTracking;
                    result = query.Where(filter, parameters.ToArray())
                        .Include("IncludePath1")
                        .Include("IncludePath2")
                        .OrderBy(p => p.IdEncabCierre).ToList();
                }
                return result;
            }
        }
        /// <summary>
        /// Saves a closing header and returns its key in Codigo, or the error text in MensajeError.
        /// </summary>
        public EntidadBaseUI EncabezadosCierresSaveChanges(Encabezados_Cierres EncCierre)
        {
            EntidadBaseUI result = new EntidadBaseUI();
            result.Codigo = 0;
            result.State = false;
            using (var dbContext = GetMainEntities())
            {
                ((IObjectContextAdapter)dbContext).ObjectContext.SavingChanges += OnSavingChanges;
                dbContext.ApplyChanges(EncCierre);
                try
                {
                    // SaveChanges returns the number of state entries written; when it is 0,
                    // Codigo stays 0.
                    if (dbContext.SaveChanges() > 0)
                    {
                        result.Codigo = EncCierre.IdEncabCierre;
                    }
                }
                catch (Exception ex)
                {
                    // Failures are reported through MensajeError instead of being thrown to the caller.
                    result.MensajeError = GetExceptionMessage(ex);
                }
            }
            return result;
        }
        public IEnumerable<Encabezados_Cierres> EncabezadosCierresGet (Int32[] ids)
        {
            using (var dbContext = GetMainEntities())
            {
                // Contains on the array becomes an IN list in SQL; an empty array yields an empty
                // list, and ids with no row are simply absent.
                return dbContext.Encabezados_Cierres
                    .Include("IncludePath3")
                    .Where(w => ids.Contains(w.IdEncabCierre))
                    .ToList();
            }
        }
        /// <summary>
        /// Saves a payment-method line and returns its IdMov in Codigo, or the error text in MensajeError.
        /// </summary>
        public EntidadBaseUI CierresFormasPagoSaveChanges(Encabezados_Cierres_FormasPago ConMov)
        {
            EntidadBaseUI result = new EntidadBaseUI();
            result.Codigo = 0;
            result.State = false;
            using (var dbContext = GetMainEntities())
            {
                // Unlike EncabezadosCierresSaveChanges, no SavingChanges handler is attached
                // before this save.
                dbContext.ApplyChanges(ConMov);
                try
                {
                    if (dbContext.SaveChanges() > 0)
                    {
                        result.Codigo = ConMov.IdMov;
                    }
                }
                catch (Exception ex)
                {
                    // As in the header save, the error text goes to MensajeError and Codigo
                    // remains 0.
                    result.MensajeError = GetExceptionMessage(ex);
                }
            }
            return result;
        }

    }
}
