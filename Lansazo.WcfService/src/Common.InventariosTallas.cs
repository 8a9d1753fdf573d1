/*
 * Reads and writes size records for inventory color/size items and sync-server records through the
 * MainEntities context. Every method creates its own context and disposes it in a finally block.
 * Query methods call ToList inside the try block, so the query runs before the context is
 * disposed. The size search builds a parameterized string filter. The size update goes through a
 * stored procedure with an output parameter. Sync-server saves apply self-tracking changes and
 * report the outcome in an EntidadBaseUI instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq.Expressions;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
namespace Lansazo.WcfService
{
    public partial class Common
    {

        public IEnumerable<Inventarios_Colores_Tallas> InventariosTallasFind(bool todos, String codigo, String descripcion)
        {
            String sqlWhereClauses = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            if (!todos) {
                if (codigo.Length > 0)
                {
                    sqlWhereClauses += System.Environment.NewLine + " and CodTalla like '%' + @CodTalla + '%'";
                    parameters.Add(new ObjectParameter("CodTalla", codigo));
                }
                if (descripcion.Length > 0)
                {
                    sqlWhereClauses += System.Environment.NewLine + " and NomTalla like '%' + @NomTalla + '%'";
                    parameters.Add(new ObjectParameter("NomTalla", descripcion));
                }
            }

            MainEntities DbContext = new MainEntities();
            try
            {
                // With no filter text, the tracked set is returned unfiltered, ordered by
                // CodTalla.
                if ((todos == true) || (sqlWhereClauses.Length == 0))
                {
                    var resultList = DbContext.Inventarios_Colores_Tallas.OrderBy(x => x.CodTalla).ToList();
                    return resultList;
                }
                else
                {
                    // The parameter names match the @CodTalla and @NomTalla placeholders in
                    // sqlWhereClauses, so the filter values are passed as parameters rather than
                    // pasted into the text.
                    var resultList = CreateNoTrackingSet<Inventarios_Colores_Tallas>(DbContext).Where(sqlWhereClauses, parameters.ToArray()).OrderBy(x => x.CodTalla).ToList();
                    return resultList;
                }

            }
            finally
            {
                if (DbContext != null) DbContext.Dispose();
            }
        }

        public IEnumerable<EntidadBaseUI> InventariosTallasFillsCombos()
        {
            MainEntities DbContext = new MainEntities();
            try
            {
                // The label joins CodTalla and NomTalla with a space, so "A1" and "X" become "A1
                // X". Codigo carries IdTalla.
                var resultList = DbContext.Inventarios_Colores_Tallas.Select(c => new EntidadBaseUI
                {
                    Codigo = c.IdTalla,
                    Descripcion = c.CodTalla + " " + c.NomTalla
                }).ToList();
                return resultList;

            }
            finally
            {
                if (DbContext != null) DbContext.Dispose();
            }
        }

        /// <summary>
        /// idcliente is compared with IdInventario. The size collection of each matching inventory
        /// is flattened, and every item is marked Seleccionado.
        /// </summary>
        public IEnumerable<EntidadBaseUI> InventariosTallasSelect(int idcliente)
        {
            MainEntities DbContext = new MainEntities();
            try
            {
                var resultList1 = DbContext.Inventarios.Where(x => x.IdInventario == idcliente)
                                                               .Select(x => x.Inventarios_Colores_Tallas);

                List<EntidadBaseUI> resultList = new List<EntidadBaseUI>();
                // Enumerating here runs the query while the context is still open. The inner loop
                // walks the size collection of each matching inventory.
                foreach (var item1 in resultList1)
                {
                    foreach (var item in item1)
                    {
                        resultList.Add(new EntidadBaseUI { Codigo = item.IdTalla, Descripcion = item.CodTalla + " " + item.NomTalla, Seleccionado = true });
                    }
                }

                return resultList.ToList();

            }
            finally
            {
                if (DbContext != null) DbContext.Dispose();
            }
        }

        /// <summary>
        /// Runs the InventariosTallasUpdate procedure with the inventory id and the tallas string.
        /// A nonzero value in the Returned output parameter means success, and zero gives false.
        /// </summary>
        public bool InventariosTiposUpdate(int idInven, String tallas)
        {
            bool resul = false;
            MainEntities DbContext = new MainEntities();
            try
            {
                var returnNIT = new System.Data.Entity.Core.Objects.ObjectParameter("Returned", typeof(int));
                DbContext.InventariosTallasUpdate(idInven, tallas, returnNIT);

                int returnedValue = Convert.ToInt32(returnNIT.Value);
                if (returnedValue != 0)
                    resul = true;

            }
            finally
            {
                if (DbContext != null) DbContext.Dispose();
            }
            return resul;
        }

        public IEnumerable<SyncServidor> SyncServidorGet(int[] ids)
        {
            MainEntities DbContext = new MainEntities();
            try
            {
                // Contains on the id array filters by IdServidor, so an empty array yields an
                // empty list.
                var resultList = DbContext.SyncServidor.Where(x => ids.Contains(x.IdServidor)).ToList();
                return resultList;
            }
            finally
            {
                if (DbContext != null) DbContext.Dispose();
            }
        }

        public IEnumerable<SyncServidor> SyncServidorGetAll()
        {
            MainEntities DbContext = new MainEntities();
            try
            {
                var resultList = DbContext.SyncServidor.Select(s => s).ToList<SyncServidor>();
                return resultList;
            }
            finally
            {
                if (DbContext != null) DbContext.Dispose();
            }
        }

        /// <summary>
        /// The result starts as Codigo 0 and Seleccionado false. Seleccionado becomes true only
        /// when SaveChanges reports affected rows. Save errors are caught and their message is
        /// placed in Descripcion. Errors raised before the save, such as in ApplyChanges, still
        /// propagate.
        /// </summary>
        public EntidadBaseUI SyncServidorSaveChanges(SyncServidor Servidor)
        {
            EntidadBaseUI cmpRes = new EntidadBaseUI();
            cmpRes.Codigo = 0;
            cmpRes.Seleccionado = false;

            MainEntities DbContext = new MainEntities();
            try
            {
                if (Servidor.IdServidor == 0)
                {
                    // oRecord refers to the same object as Servidor, so the caller's instance
                    // receives the id returned by SyncServidorMaximo.
                    SyncServidor oRecord = Servidor;
                    oRecord.IdServidor = SyncServidorMaximo();
                }
                // The sync id and FechaSync are set on every save, for both new and existing
                // records.
                Servidor.IdServidorSync = Servidor.IdServidor;
                Servidor.FechaSync = DateTime.Now;
                SelfTrackingEntitiesContextExtensions.ApplyChanges<SyncServidor>(DbContext, Servidor);

                try
                {
                    if (DbContext.SaveChanges() > 0)
                    {
                        cmpRes.Seleccionado = true;
                    }
                }
                catch (Exception ex)
                {
                    cmpRes.Descripcion = TryParseSqlServerException(ex);
                }
            }
            finally
            {
                if (DbContext != null) DbContext.Dispose();
            }
            return cmpRes;
        }


    }
}
