/*
 * Imports client-employee, inventory, price, special-inventory and max/min records into the
 * database through MainEntities contexts, and reads audit header rows. The bulk inventory, price
 * and special imports share AddAndSave, which adds each item to the current context and, on every
 * 128th item, saves and swaps in a fresh context, so callers must keep using the context it
 * returns. A final SaveChanges then writes whatever is left after the last full batch. The
 * client-employee and max/min imports instead use one context per record, so a failing record does
 * not stop the rest.
 */
using Newtonsoft.Json;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Runtime.Serialization.Json;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data;
using System.ServiceProcess;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Runtime.Caching;
using System.Data.SqlTypes;
using System.Data.Entity.Validation;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Importa Clientes con sus Empleados...
        /// </summary>
        /// <param name="liCliEmp"> Recibe una lista de clientes empleados..</param>
        public List<Clientes_Empleados> ImportarClientesEmpleado(List<Clientes_Empleados> liCliEmp, List<string> liCli, out string arreglo)
        {
            // Stays null unless a record fails; each later failure overwrites it, so only the last
            // error is reported.
            arreglo = null;
            // Recorro la lista de clientes empleados
            for (int i = 0; i < liCliEmp.Count; i++)
            {
                try
                {
                    using (var dc = new MainEntities())
                    {
                        // liCli is read at the same index as liCliEmp, so it must have at least as
                        // many entries.
                        var CtnId= liCli[i].SanitizeNumericStr();

                        if (liCliEmp[i] != null)
                        {
                            // DefaultIfEmpty(0) makes an unknown identification yield IdCliente 0
                            // rather than throw.
                            var cliente = dc.Clientes.Where(p => p.Identificacion == CtnId).Select(p => p.IdCliente).DefaultIfEmpty(0).FirstOrDefault();

                            var oCliente = liCliEmp[i];

                            oCliente.IdCliente = cliente;
                            dc.ApplyChanges(liCliEmp[i]);

                            dc.SaveChanges();
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Records that fail are returned with IdCliente 0, so the caller can tell them
                    // apart from saved ones.
                    liCliEmp[i].IdCliente = 0;
                    arreglo = GetError(ex);
                }
                finally
                {
                    MarkObjectTracker.MarkAsUnchanged(liCliEmp[i]);
                }
            }
            return liCliEmp;
        }

        /// <summary>
        /// Importar inventarios
        /// </summary>
        /// <param name="liInv"></param>
        public List<Inventarios> ImportarInventarios(List<Inventarios> liInv, out string arreglo)
        {
            var i = 0;
            arreglo = null;

            MainEntities dc = null;
            try
            {
                dc = new MainEntities();

                ((IObjectContextAdapter)dc).ObjectContext.CommandTimeout = 3600;
                ((IObjectContextAdapter)dc).ObjectContext.SavingChanges += OnSavingChanges;


                foreach (var inventario in liInv)
                {
                    i++;
                    // The returned context replaces dc because AddAndSave may have disposed the
                    // one passed in. For example, with 300 items, saves happen at items 128 and
                    // 256.
                    dc = AddAndSave(dc, inventario, i);

                }

                // Writes the remainder that did not fill a batch, such as items 257 to 300 in a
                // 300-item list.
                dc.SaveChanges();
            }
            catch (Exception ex)
            {
                // The first failure ends the loop. Batches already saved stay in the database,
                // while unsaved items in the current context are discarded on disposal.
                arreglo = GetError(ex);
            }
            finally
            {
                if (dc != null) dc.Dispose();
            }
            return liInv;
        }

        /// <summary>
        /// Importar Inventarios Precios
        /// </summary>
        /// <param name="liInvPre"></param>
        public List<Inventarios_Precios> ImportarInventariosPrecios(List<Inventarios_Precios> liInvPre)
        {
            var i = 0;

            MainEntities dc = null;
            try
            {
                dc = new MainEntities();

                ((IObjectContextAdapter)dc).ObjectContext.CommandTimeout = 3600;
                ((IObjectContextAdapter)dc).ObjectContext.SavingChanges += OnSavingChanges;

                foreach (var precio in liInvPre)
                {
                    i++;
                    // Looks for an existing price with the same IdInventario and IdLista, so that
                    // this item is updated instead of added to the context.
                    if (dc.Inventarios_Precios.AsNoTracking().Where(r => r.IdInventario == precio.IdInventario && r.IdLista == precio.IdLista).FirstOrDefault() != null)
                    {
                        MarkObjectTracker.MarkAsModified(precio);
                        // Modified prices sit in the current context and are written by the next
                        // batch save in AddAndSave or by the final save. Because i counts updates
                        // too, a batch save only happens when the 128th count lands on an added
                        // price.
                        dc.Entry(precio).State = EntityState.Modified;
                    }
                    else
                    {
                        dc = AddAndSave(dc, precio, i);
                    }
                }
                dc.SaveChanges();
            }
            catch (Exception ex)
            {
                this.GetError(ex);
                // The exception is rethrown, so the caller gets it and the GetError result is
                // discarded.
                throw;
            }
            finally
            {
                if (dc != null) dc.Dispose();
            }
            return liInvPre;
        }

        /// <summary>
        /// Importar Inventarios Especiales
        /// </summary>
        /// <param name="liInvEsp"></param>
        public List<Inventarios_Especial> ImportarInventariosEspeciales(List<Inventarios_Especial> liInvEsp, List<Inventarios> liInv)
        {
            var i = 0;

            MainEntities dc = null;

            try
            {
                dc = new MainEntities();

                ((IObjectContextAdapter)dc).ObjectContext.CommandTimeout = 3600;
                ((IObjectContextAdapter)dc).ObjectContext.SavingChanges += OnSavingChanges;

                for (var iInv = 0; iInv < liInvEsp.Count; iInv++)
                {
                    // The inventory list is matched by position and must already hold generated
                    // IdInventario values. It needs at least as many entries as liInvEsp.
                    liInvEsp[iInv].IdInventario = liInv[iInv].IdInventario;
                    i++;
                    dc = AddAndSave(dc, liInvEsp[iInv], i);

                }

                dc.SaveChanges();
            }
            catch (Exception ex)
            {
                GetError(ex);
                throw;
            }
            finally
            {
                if (dc != null) dc.Dispose();
            }
            return liInvEsp;
        }

        /// <summary>
        /// Agrega el registro al contexto; según el incremento guarda los cambios y, si se indica,
        /// renueva el contexto.
        /// </summary>
        private MainEntities AddAndSave<T0>(MainEntities dc, T0 dataItem, int i, int pValor = 128, bool pGuardarCambios = true) where T0 : class
        {
            dc.Set<T0>().Add(dataItem);
            // The loop body runs once, and both paths end in break. With i = 128, 128 % 128 = 0
            // triggers a save. With i = 129, the remainder is 1, so the item only waits in the
            // context. A pValor of 0 would throw on the modulo.
            while (true)
            {
                var Salto = i % pValor;
                if (Salto == 0)
                {
                    dc.SaveChanges();

                    // When pGuardarCambios is false, the batch is saved but the same context keeps
                    // growing.
                    if (!pGuardarCambios)
                        break;

                    dc.Dispose();
                    // The fresh context gets the OnSavingChanges handler again so later saves
                    // still run it.
                    dc = new MainEntities();
                    ((IObjectContextAdapter)dc).ObjectContext.SavingChanges += OnSavingChanges;

                }
                break;
            }
            return dc;
        }

        /// <summary>
        /// Importar maximos y minimos
        /// </summary>
        /// <param name="liMaxMin"></param>
        public List<Inventarios_MaximosYMinimos> ImportarMaximosyMinimos(List<Inventarios_MaximosYMinimos> liMaxMin, List<Inventarios> liInv)
        {

            for (int i = 0; i < liMaxMin.Count; i++)
            {
                try
                {
                    using (var dc = new MainEntities())
                    {
                        dc.ApplyChanges(liMaxMin[i]);
                        // Each record is applied and saved in its own context. Failures are
                        // ignored, and the list is returned unchanged either way.
                        dc.SaveChanges();
                    }
                }
                catch
                {

                }
            }
            return liMaxMin;
        }

        /// <summary>
        /// Devuelve los datos de los audit de encabezados...
        /// </summary>
        /// <param name="IdEncab"></param>
        public IEnumerable<Audit_Encabezados> AuditoriaEncabezadosGet(int IdEncab)
        {
            var tot = new { IdEncab = IdEncab };
            using (var dc = new MainEntities())
            {
                // ToList runs the query before the context is disposed. AsNoTracking returns
                // detached rows.
                return dc.Audit_Encabezados
                    .AsNoTracking()
                    .Where(p => p.IdEncab == tot.IdEncab)
                    .ToList();
            }
        }
    }
}
