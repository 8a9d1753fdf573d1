/*
 * Provides three read-only lookups: quota rows for a client and inventory on a given day, a fixed
 * two-entry list of healthy-tax types for combo boxes, and the active healthy-tax values. Each
 * database lookup opens its own context, queries without change tracking, materializes the results
 * into lists, and disposes the context in a finally block, so the caller never enumerates against
 * a disposed context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

using System.ServiceModel.Activation;
using Lansazo.Utilidades;
using Newtonsoft.Json;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary> Devuelve todos los cupos de productos de un cliente </summary>
        public IEnumerable<Clientes_Inventarios_Cupos> CuposProductosGet(int idCliente, DateTime fecha, int idInv)
        {
            // Drops the time of day so the range check compares calendar days only.
            DateTime fechaDia = new DateTime(fecha.Year, fecha.Month, fecha.Day);

            MainEntities db = new MainEntities();

            IQueryable<Clientes_Inventarios_Cupos> cupos = null, query = null;

            try
            {
                query = db.Clientes_Inventarios_Cupos.AsNoTracking()
                    .Where(x => (idCliente == x.IdCliente && idInv == x.IdInventario) &&
                            (fechaDia >= x.FechaIni &&
                            fechaDia <= x.FechaFin));

                // Gathers the IdInvCupos2 keys of the matching rows, so the next query pulls every
                // row sharing a key, whatever its client, inventory or dates.
                List<int?> idsCupos = query.Select(x => x.IdInvCupos2).Distinct().ToList();

                cupos = db.Clientes_Inventarios_Cupos.AsNoTracking()
                        .Where(x => idsCupos.Contains(x.IdInvCupos2));

                List<Clientes_Inventarios_Cupos> lstQuery = query.ToList();

                // Enumerating cupos here runs the second query while db is still open.
                lstQuery.AddRange(cupos);

                // Keeps one row per IdInvCupos2, taking the first. The date-matched rows were
                // added first, so they win. For example, if key 5 appears in both lists, one row
                // comes back.
                return lstQuery
                    .GroupBy(x => x.IdInvCupos2)
                    .Select(x => x.First())
                    .ToList();
            }
            finally
            {
                if (db != null) db.Dispose();
            }
        }

        public IEnumerable<EntidadBaseUI> ImpuestosSaludablesTiposFillsCombos()
        {
            List<EntidadBaseUI> lstTipos = new List<EntidadBaseUI>();

            // Id 0 stands for no type.
            lstTipos.Add(new EntidadBaseUI() { Id = 0, DescripcionNom = "Ninguno", EsActivo = true });
            lstTipos.Add(new EntidadBaseUI() { Id = 1, DescripcionNom = "Alimento", EsActivo = true });

            return lstTipos;
        }

        public IEnumerable<Impuestos_SaludablesValores> ImpuestosSaludablesValoresGet()
        {
            MainEntities db = new MainEntities();

            try
            {
                // ToList runs the query before the finally block disposes db.
                return db.Impuestos_SaludablesValores.AsNoTracking()
                    .Where(x => x.EsActivo).ToList();
            }
            finally
            {
                if (db != null) db.Dispose();
            }
        }
    }
}
