/*
 * Read-only queries for the service's client ID-type catalogue and inventory stock and kardex
 * reports. Each method opens its own MainEntities context and materializes results with ToList
 * before the context is disposed, so callers get in-memory lists. The inventory methods set the
 * command timeout from Configuracion.TimeOut and then call stored-procedure function imports. Any
 * filtering and sorting of those results happens afterwards, in memory.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Clientes
        public IEnumerable<TiposIdentificacionUI> TipoIdentificacionGet()
        {
            using (MainEntities entities = new MainEntities())
            {
                var query = entities.Clientes_TiposIdent.AsNoTracking();
                // StringConvert right-aligns the number in a space-padded field, so Replace strips
                // the padding (for example, 5 becomes "5"). A null code becomes an empty string.
                return query.Select(t => new TiposIdentificacionUI()
                {
                    IdTipo = t.IdTipoIdent,
                    CodBBVA = t.CodBBVA,
                    CodDavivienda = t.CodDavivienda != null ? SqlFunctions.StringConvert(((double?)t.CodDavivienda)).Replace(" ", string.Empty) : ""
                })
                    .ToList();
            }
        }

        public List<Clientes_TiposIdent> TipoIdentificacionFind(bool todos, string idTipoIdent)
        {
            string filtro = "";

            var criterios = new List<ObjectParameter>();
            // Convert.ToInt32 throws FormatException if idTipoIdent is not numeric. An empty id
            // leaves the filter blank, which falls through to returning every row.
            if (!todos && idTipoIdent.Length > 0)
            {
                // This is an Entity SQL predicate. "it" is the query's default alias, and
                // @IdTipoIdent binds to the ObjectParameter added below.
                filtro += "it.IdTipoIdent = @IdTipoIdent";
                criterios.Add(new ObjectParameter("IdTipoIdent", Convert.ToInt32(idTipoIdent)));
            }

            using (var entities = new MainEntities())
            {
                if (todos || filtro.Length == 0)
                    return entities.Clientes_TiposIdent.AsNoTracking().ToList();
                var ef = CreateNoTrackingSet<Clientes_TiposIdent>(entities);
                ef.MergeOption = MergeOption.NoTracking;
                return ef.Where(filtro, criterios.ToArray())
                         .ToList();
            }
        }

        #endregion Clientes

        #region Inventario

        public IEnumerable<GetInvKardexPorLote_Result> ExistenciasPorLotesFind(string fecha,
            bool lote,
            string empresas,
            int? IdInventario,
            int? IdBodega,
            int? IdLote,
            bool esBodega, bool esSerial, bool esSinExist, bool esMaximos)
        {
            // The function import runs the procedure here. Sorting by Nombre is done in memory on
            // the results.
            using (MainEntities entities = new MainEntities())
            {
                ((IObjectContextAdapter)entities).ObjectContext.CommandTimeout = Configuracion.TimeOut;

                var data = entities.GetInvKardexPorLote(fecha, lote,
                    empresas
                    , IdInventario, IdBodega, IdLote, esBodega, esSerial, esSinExist, esMaximos);
                return data.OrderBy(p => p.Nombre).ToList();
            }
        }

        public IEnumerable<EntidadBaseUI> ExistenciasPorLotesCombo(DateTime? fecha, bool lote, string empresas, int? IdInventario, bool actLote)
        {
            // fecha must have a value, because .Value throws InvalidOperationException on null.
            // ToShortDateString formats with the current thread culture, so the string sent to the
            // procedure depends on that culture.
            var f = fecha.Value.ToShortDateString();
            using (MainEntities entities = new MainEntities())
            {
                ((IObjectContextAdapter)entities).ObjectContext.CommandTimeout = Configuracion.TimeOut;

                var data = entities.GetInvKardexPorLote(f, lote,
                    empresas
                    , IdInventario, null, null, false, false, false, false);
                // actLote keeps only lots with positive current stock. A null IdLote is mapped to
                // Id 0 in both branches.
                if (actLote)
                    return data
                     .Where(d => d.Actual > 0)
                     .Select(d => new EntidadBaseUI { Id = d.IdLote ?? 0, Nombre = d.Desc }).ToList();
                else return data
                 .Select(d => new EntidadBaseUI { Id = d.IdLote ?? 0, Nombre = d.Desc }).ToList();
            }
        }

        public IEnumerable<GetKardexInventario_Result> ExistenciasPorInventariosFind(string fechaIni, string fechaFin,
            int? idInventario,
            string idEmpresa,
            bool Lote,
            int? bodega,
             int esLote)
        {
            using (MainEntities entities = new MainEntities())
            {
                ((IObjectContextAdapter)entities).ObjectContext.CommandTimeout = Configuracion.TimeOut;

                var data = entities.GetKardexInventario(fechaIni, fechaFin, idInventario, idEmpresa, Lote, bodega).ToList();
                // The in-memory OrderBy is stable and each later OrderBy replaces the primary key.
                // The effective order is Fecha, then IdInventarioDetalle, then MaxFecha, then
                // IdLogEntidad descending, then IdEntidad. After the Fecha == null filter, every
                // row has the same Fecha.
                return data.Where(p => p.Fecha == null).ToList().OrderBy(b =>  b.IdEntidad).OrderByDescending(p => p.IdLogEntidad).OrderBy(p => p.MaxFecha).OrderBy(p => p.IdInventarioDetalle).OrderBy(p => p.Fecha).ToList();
            }
        }

        public IEnumerable<GetKardexInventarioPorAgrupaciones_Result> ExistenciasPorInventariosFindAgrupados(string fechaIni, string fechaFin,
            int? idInventario,
            string idEmpresa,
            bool Lote,
            int? bodega,
             int esLote, int? IdAgrup, bool sinMovi)
        {
            using (MainEntities entities = new MainEntities())
            {
                ((IObjectContextAdapter)entities).ObjectContext.CommandTimeout = Configuracion.TimeOut;

                var data = entities.GetKardexInventarioPorAgrupaciones(fechaIni, fechaFin, idInventario, idEmpresa, Lote, bodega, IdAgrup, sinMovi).ToList();
                // When sinMovi is false, rows flagged as Informe are dropped.
                if (!sinMovi)
                    data = data.Where(d => d.Informe == false).ToList();
                // The same stable-sort chaining applies here. The result is ordered by Desc, then
                // IdAgrupacionPlano, then MaxFecha, then IdLogEntidad descending, then Nivel.
                return data.OrderBy(b => b.Nivel).OrderByDescending(p => p.IdLogEntidad).OrderBy(p => p.MaxFecha).OrderBy(p => p.IdAgrupacionPlano).OrderBy(d => d.Desc).ToList();
            }
        }

        #endregion
    }
}
