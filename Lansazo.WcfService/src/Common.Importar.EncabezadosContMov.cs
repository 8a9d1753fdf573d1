/*
 * Imports lists of accounting headers, movement headers, special movement records, clients and
 * client addresses through MainEntities contexts. The two header imports add records to one
 * context and hand it to ProcessContableHeader or ProcessMovementHeader, which save and replace it
 * every Variables.valModResultado records; the rest is saved at the end. The client and address
 * imports save each record in its own context, flag a failing record as CLIENTE_DESCARTADO and
 * carry on. Each method returns the list it was given, and the header contexts log through
 * oEntityMgr_LogDetallePorAcciones on SavingChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Net.Http;
using Newtonsoft.Json;
using Lansazo.Utilidades;
using Lansazo.General;
using System.Web.Configuration;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Any exception ends the import, and its error view is returned in arreglo, which stays
        /// null on success. Batches saved before the failure stay in the database, and the returned
        /// list does not show which records were stored.
        /// </summary>
        public List<Encabezados_Cont> ImportarEncabezadosContables(
            List<Encabezados_Cont> liEncCont
            , out string arreglo
            )
        {
            int registrosProcess = 0;
            MainEntities dbo = null;
            arreglo = null;
            try
            {
                dbo = new MainEntities();
                dbo.Database.CommandTimeout = Variables.timeOutComanzado;
                ((IObjectContextAdapter)dbo).ObjectContext.SavingChanges += oEntityMgr_LogDetallePorAcciones;
                foreach (var encCont in liEncCont)
                {
                    registrosProcess = registrosProcess + 1;
                    // dbo must take the returned context, because the helper may have disposed the
                    // one passed in. With valModResultado 500 and 1203 records, saves happen at
                    // records 500 and 1000, and records 1001 to 1203 wait for the final save.
                    dbo = ProcessContableHeader(dbo, encCont, registrosProcess, Variables.valModResultado, true);
                }
                // Saves the records added since the last batch save. When the count is an exact
                // multiple of the batch size, nothing is pending here.
                dbo.SaveChanges();
            }
            catch (Exception ex)
            {
                arreglo = ManejadorErrores.ReturnLastErrorView(this, ex);
            }
            finally
            {
                if (dbo != null)
                {
                    dbo.Dispose();
                }
            }
            return liEncCont;
        }

        /// <summary>
        /// Adds the header to the context and saves when nr is a multiple of mod (nr 1000, mod 500
        /// gives 0). With validar set, the saved context is disposed and a fresh one with the
        /// logging handler is returned, so tracked entities do not build up. A mod of zero throws
        /// DivideByZeroException, which the caller's catch turns into arreglo.
        /// </summary>
        private MainEntities ProcessContableHeader(MainEntities dbo, Encabezados_Cont encCont, int nr, int mod, bool validar)
        {
            dbo.Encabezados_Cont.Add(encCont);
            if ((nr % mod) == 0)
            {
                dbo.SaveChanges();
                if (validar)
                {
                    dbo.Dispose();
                    dbo = new MainEntities();
                    ((IObjectContextAdapter)dbo).ObjectContext.SavingChanges += oEntityMgr_LogDetallePorAcciones;
                }
            }
            
            return dbo;
        }

        public List<Encabezados_Mov> ImportarEncabezadosMovimientos(
            List<Encabezados_Mov> liEncMov
            , out string arreglo
            )
        {
            int registrosProcess = 0;
            MainEntities dbo = null;
            arreglo = null;
            try
            {
                dbo = new MainEntities();
                dbo.Database.CommandTimeout = Variables.timeOutComanzado;
                ((IObjectContextAdapter)dbo).ObjectContext.SavingChanges += oEntityMgr_LogDetallePorAcciones;
                foreach (var encMov in liEncMov)
                {
                    // A zero Cantidad3 is stored as 1, and the caller's object is changed too.
                    if (encMov.Cantidad3 == 0)
                    {
                        encMov.Cantidad3 = 1;
                    }
                    registrosProcess = registrosProcess + 1;
                    dbo = ProcessMovementHeader(dbo, encMov, registrosProcess, Variables.valModResultado, true);
                }
                dbo.SaveChanges();
            }
            catch (Exception ex)
            {
                arreglo = ManejadorErrores.ReturnLastErrorView(this, ex);
            }
            finally
            {
                if (dbo != null)
                {
                    dbo.Dispose();
                }
            }
            return liEncMov;
        }
        /// <summary>
        /// Special records are paired by index with liEncMov, so liEncMov needs at least as many
        /// items as liEncMovEsp.
        /// </summary>
        public List<Encabezados_MovEspecial> ImportarEncMovEspeciales(
            List<Encabezados_MovEspecial> liEncMovEsp,
            List<Encabezados_Mov> liEncMov
            )
        {
            for (int i = 0; i < liEncMovEsp.Count; i++)
            {
                // Each record runs in its own context, so the records saved before a failing one
                // stay saved; the failure stops the import and reaches the caller (the service
                // answers null), and re-importing the list adds no duplicates.
                try
                {
                    using (MainEntities dbo = new MainEntities())
                    {
                        int idEncabMovOrigen = liEncMov[i].IdEncabMov;
                        // Looks up the paired header id in the database and yields 0 when no such
                        // header exists.
                        var tempAdj = dbo.Encabezados_Mov.Where(w => w.IdEncabMov == idEncabMovOrigen).Select(m => m.IdEncabMov).DefaultIfEmpty(0).FirstOrDefault();
                        // Counts special records already linked to that header, and the record is
                        // applied only when there are none.
                        var idEncabMov = dbo.Encabezados_MovEspecial.Where(w => w.IdEncabMov == tempAdj).ToList().Count;
                        if (idEncabMov <= 0)
                        {
                            dbo.ApplyChanges(liEncMovEsp[i]);
                            liEncMovEsp[i].IdEncabMov = tempAdj;
                        }
                        // Runs even when nothing was applied, and then has no changes to save.
                        dbo.SaveChanges();
                    }
                }
                catch
                {
                    throw;
                }

            }
            return liEncMovEsp;
        }

        private MainEntities ProcessMovementHeader(MainEntities dbo, Encabezados_Mov encMov, int nr, int mod, bool validar)
        {
            dbo.Encabezados_Mov.Add(encMov);
            if ((nr % mod) == 0)
            {
                dbo.SaveChanges();
                if (validar)
                {
                    dbo.Dispose();
                    dbo = new MainEntities();
                    ((IObjectContextAdapter)dbo).ObjectContext.SavingChanges += oEntityMgr_LogDetallePorAcciones;
                }
            }
            
            return dbo;
        }

        /// <summary>
        /// A failing client is flagged CLIENTE_DESCARTADO and the loop moves on to the next one.
        /// arreglo keeps only the last error seen.
        /// </summary>
        public List<Clientes> ImportarClientes(
            List<Clientes> liCli
            , out string arreglo
            )
        {
            arreglo = null;
            for (int i = 0; i < liCli.Count; i = i + 1)
            {
                try
                {
                    using (MainEntities dbo = new MainEntities())
                    {
                        dbo.ApplyChanges(liCli[i]);
                        dbo.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    liCli[i].StatusUser = (int)EnumStatus.CLIENTE_DESCARTADO;
                    arreglo = ManejadorErrores.ReturnLastErrorView(this, ex);
                }
                finally
                {
                    // Runs after success and after failure, so every returned client is marked
                    // unchanged.
                    MarkObjectTracker.MarkAsUnchanged(liCli[i]);
                }
            }
            return liCli;
        }

        public List<Clientes_Direcciones> ImportarClientesDirecciones(
            List<Clientes_Direcciones> liCliDir
            , out string arreglo
            )
        {
            arreglo = null;
            foreach (var cliDir in liCliDir)
            {
                try
                {
                    using (MainEntities dbo = new MainEntities())
                    {
                        // An address counts as a duplicate when the same client already has the
                        // same Direccion text.
                        var liDir = dbo.Clientes_Direcciones.Where(c =>
                        c.IdCliente == cliDir.IdCliente && c.Direccion == cliDir.Direccion).Count();
                        if(liDir > 0)
                        {
                            // continue leaves the using block, which disposes the context, and the
                            // finally block still marks the address unchanged.
                            continue;
                        }
                    }
                    // The insert uses a second context, separate from the one used for the
                    // duplicate check.
                    using (MainEntities dbo = new MainEntities())
                    {
                        dbo.ApplyChanges(cliDir);
                        dbo.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    arreglo= ManejadorErrores.ReturnLastErrorView(this, ex);
                    cliDir.StatusUser = (int)EnumStatus.CLIENTE_DESCARTADO;
                }
                finally
                {
                    MarkObjectTracker.MarkAsUnchanged(cliDir);
                }
            }
            return liCliDir;
        }
    }
}
