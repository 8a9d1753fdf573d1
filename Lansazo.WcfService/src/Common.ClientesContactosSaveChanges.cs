/*
 * Saves one client contact and reports the outcome as a ModificacionUI_V2 code: 0 on success, the
 * validator's code on rejection, 105 when nothing was written and 106 on an exception. It also
 * creates product quotas through a stored procedure, and reads client address rows from a view,
 * optionally filtered by one client id and by type ids.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 ClientesContactosSaveChanges(Clientes_Contactos cliCont)
        {
            try
            {
                var ModificacionUI_V2 = new ModificacionUI_V2()
                {
                    codigo = 0,
                    mensaje = ""
                };

                // Validation runs only when ValidarDatos is set. Any nonzero codigo from
                // ClientesContactosValidar is returned before the database is touched.
                if (this.ValidarDatos)
                {
                    ModificacionUI_V2 = this.ClientesContactosValidar(cliCont);
                    if (ModificacionUI_V2.codigo != 0)
                    {
                        return ModificacionUI_V2;
                    }
                }

                using (var mainEntities = new MainEntities())
                {
                    // With a client id present, the navigation object is cleared so ApplyChanges
                    // receives only the contact, and the link is kept through IdCliente.
                    if (cliCont.IdCliente > 0)
                        cliCont.Clientes = null;

                    mainEntities.ApplyChanges(cliCont);

                    // SaveChanges returns the number of written entries, so zero becomes code 105.
                    // IdContacto is read after the save, so a key generated by the store is
                    // already filled in.
                    if (mainEntities.SaveChanges() > 0)
                        ModificacionUI_V2.AgregarId(cliCont.IdContacto);
                    else
                        return new ModificacionUI_V2(105, "No se aceptaron los cambios.");
                }

                return ModificacionUI_V2;
            }
            catch (Exception ex)
            {
                // If LogExceptionLauncher returns null or empty, the stack trace becomes the
                // message returned with code 106.
                Services.AddLog(string.Concat("Exception.", ex.GetBaseException().Message, " | ", ex.StackTrace));

                var outError = this.LogExceptionLauncher(ex);
                string err = String.IsNullOrEmpty(outError) ? ex.StackTrace : outError;
                return new ModificacionUI_V2(106, err);
            }
        }

        public bool CrearCuposProductos(int idCliente, string fechaIni, string fechaFin, decimal cantidad)
        {
            using (MainEntities db = new MainEntities())
            {
                ObjectParameter outputIdCupo = new ObjectParameter("outputIdCupo", typeof(int));
                db.CrearCuposProductos(idCliente, fechaIni, fechaFin, cantidad, outputIdCupo);
                // The output parameter is an int, so any nonzero value returns true and 0 returns
                // false. For example, 42 gives true.
                if (Convert.ToBoolean(outputIdCupo.Value))
                {
                    return true;
                }
            }
            return false;
        }

        public IEnumerable<VClientesDir_Det> ClientesDireccionesFind(bool todos, string codigo, int[] clitipos)
        {
            string filter = "";
            var parameters = new List<ObjectParameter>();
            if (todos == false && codigo != null && codigo.Length > 0)
            {
                int idCliente = Convert.ToInt32(codigo);
                filter += " IdCliente = @IdCliente";

                parameters.Add(new ObjectParameter("IdCliente", idCliente));
            }

            using (var mainEntitiesView = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)mainEntitiesView).ObjectContext.ExecuteStoreCommand("SET ARITHABORT ON;");
                if (todos == true || filter.Length <= 0)
                {
                    // With no type ids, rows are grouped by IdClienteDir and one row is kept per
                    // address. With type ids there is no grouping, so an address can appear once
                    // per matching row.
                    if (clitipos.Length == 0)
                    {
                        return mainEntitiesView.VClientesDir_Det
                            .AsNoTracking()
                            .OrderBy(x => x.IdCliente)
                            .GroupBy(x => x.IdClienteDir)
                            .Select(g => g.FirstOrDefault())
                            .ToList();
                    }
                    else
                    {
                        return mainEntitiesView.VClientesDir_Det
                            .AsNoTracking()
                            .Where(x => clitipos.Contains(x.IdTipo))
                            .OrderBy(x => x.IdCliente)
                            .ToList();
                    }
                }
                else
                {
                    var SelfTrackingEntities = this.CreateNoTrackingSet<VClientesDir_Det>(mainEntitiesView);
                    SelfTrackingEntities.MergeOption = MergeOption.OverwriteChanges;
                    if (clitipos.Length == 0)
                    {
                        // The filter text and its parameters are applied as an Entity SQL
                        // predicate. Here grouping comes before ordering, the reverse of the
                        // unfiltered branch.
                        return SelfTrackingEntities.Where(filter, parameters.ToArray())
                            .GroupBy(x => x.IdClienteDir)
                            .Select(g => g.FirstOrDefault())
                            .OrderBy(x => x.IdCliente)
                            .ToList();
                    }
                    else
                    {
                        return SelfTrackingEntities.Where(filter, parameters.ToArray())
                            .Where(x => clitipos.Contains(x.IdTipo))
                            .OrderBy(x => x.IdCliente)
                            .ToList();
                    }
                }
            }
        }
    }
}
