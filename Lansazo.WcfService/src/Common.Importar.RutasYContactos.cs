/*
 * Import helpers for the Common service. Two lookups read inventory data by id or by code. Three
 * import methods save each list item in its own short-lived context and catch errors per item, so
 * one failure does not stop the rest. A failed item is marked by setting its id field to zero.
 * Every item is passed to MarkAsUnchanged in a finally block, and the same list is returned so the
 * caller can check each outcome.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Diagnostics;
using System.Linq;
using Lansazo.General;
using Lansazo.Utilidades;
using EntidadBaseRN = Lansazo.DataAccess.EntidadBaseUI;
using MainEntitiesDA = Lansazo.DataAccess.MainEntities;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        public Dictionary<int, decimal> InventariosexistentesRutasGet(int[] ids)
        {
            Dictionary<int, decimal> inventariosRutas;
            
                using (MainEntitiesDA context = new MainEntitiesDA())
                {
                    // ToList loads the matching rows before grouping, so the grouping and summing
                    // run in memory. For example, rows for inventory 5 with stock 2 and 3 give the
                    // entry {5: 5}. Ids with no rows are left out of the dictionary.
                    inventariosRutas = context.Inventarios_RutasProduccion.Where(a => ids.Contains(a.IdInventario)).ToList().GroupBy(a => a.IdInventario)
                        .Select(a => new { idInv = a.Key, existencias = a.Sum(b => b.Existencias) }).ToDictionary(a => a.idInv, a => a.existencias);

                }
            return inventariosRutas;
        }

        public Dictionary<int, string> ImportarInventariosIdInventariosGet(string[] codigos)
        {
            Dictionary<int, string> inventarios;
            using (MainEntitiesDA context = new MainEntitiesDA())
            {
                // The dictionary is keyed by IdInventario. Codes that match no inventory are
                // simply missing from the result.
                inventarios = context.Inventarios.Where(i => codigos.Contains(i.CodInventario)).ToDictionary(i => i.IdInventario, i => i.CodInventario);
            }
            return inventarios;
        }

        public List<Inventarios_RutasProduccion> ImportarInventariosRutasProd(List<Inventarios_RutasProduccion> liInvRut, out string arreglo)
        {
            // This method never changes arreglo after this, so it is always null here.
            arreglo = null;

            
            foreach (var item in liInvRut)
            {
                try
                {
                    using (MainEntitiesDA contextAux = new MainEntitiesDA())
                    {
                        // An item is skipped when a route with the same inventory, process and
                        // order already exists. The continue still runs the finally block, and a
                        // skipped item keeps its non-zero id, just like a saved one.
                        if (contextAux.Inventarios_RutasProduccion.Count(a => a.IdInventario == item.IdInventario && a.IdProceso == item.IdProceso && a.Orden == item.Orden) > 0) continue;
                    }
                    using (MainEntitiesDA context = new MainEntitiesDA())
                    {
                        context.ApplyChanges(item);
                        context.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    Trace.TraceError("[ERROR] " + "El elemento" + " " + Utility.ErrorToString(ex) + " " + "no se pudo guardar por un error:  " + Utility.ErrorToString(ex));
                    // A zero IdInventario is how the caller can tell this item failed to save.
                    item.IdInventario = 0;
                }
                finally
                {
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsUnchanged(item);
                }
            }
            return liInvRut;
        }


        public List<Clientes_Contactos> ImportarClientesContactos(List<Clientes_Contactos> liCliCont, out string arreglo)
        {
            string arregloL = null;

            // On each failure, arreglo is overwritten, so it ends up holding only the last failing
            // item's error.
            arreglo = arregloL;

            for (int i = 0; i < liCliCont.Count; i++)
            {
                try
                {
                    using (MainEntitiesDA context = new MainEntitiesDA())
                    {
                        context.ApplyChanges(liCliCont[i]);
                        context.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    liCliCont[i].IdCliente = 0;
                    arreglo = Utility.ErrorToString(ex);
                }
                finally
                {
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsUnchanged(liCliCont[i]);
                }
            }
            return liCliCont;
        }


        public List<Clientes_Especial> ImportarClientesEspecial(List<Clientes_Especial> liCliEsp, List<Clientes> liCli)
        {
            for (int i = 0; i < liCliEsp.Count; i++)
            {
                try
                {
                    using (MainEntitiesDA context = new MainEntitiesDA())
                    {
                        Clientes clienteRef = new Clientes();
                        // Each item is paired with liCli by the same index, using that client's
                        // Nombres as the identification to search for. If liCli is shorter, the
                        // index error is caught and the item is zeroed.
                        clienteRef.Identificacion = liCli[i].Nombres;
                        // DefaultIfEmpty(0) yields 0 when no client has this identification.
                        clienteRef.IdCliente = context.Clientes.Where(a => a.Identificacion == clienteRef.Identificacion).Select(a => a.IdCliente).DefaultIfEmpty(0).FirstOrDefault();
                        // If a special entry already exists for the resolved IdCliente, the item
                        // is skipped and keeps its original IdCliente. When no client matched,
                        // this looks for entries with IdCliente 0.
                        if (context.Clientes_Especial.Where(a => a.IdCliente == clienteRef.IdCliente).ToList().Count > 0) continue;

                        liCliEsp[i].IdCliente = clienteRef.IdCliente;
                        context.ApplyChanges(liCliEsp[i]);
                        context.SaveChanges();
                    }
                }
                catch (Exception e)
                {
                    // Setting the id to zero marks this item as failed for the caller.
                    liCliEsp[i].IdCliente = 0;
                }
                finally
                {
                    Lansazo.DataAccess.MarkObjectTracker.MarkAsUnchanged(liCliEsp[i]);
                }
            }
            return liCliEsp;
        }

    }
}
