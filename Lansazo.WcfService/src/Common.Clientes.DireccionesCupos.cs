/*
 * Queries and saves inventory limits ("cupos") and addresses attached to a Clientes record, using
 * Entity Framework contexts. Each method creates its own context and disposes it in a finally
 * block, so no context is shared between calls. Both save methods follow one path: validation when
 * ValidarCambios is set, then ApplyChanges and SaveChanges, then a ModificacionUI_V2 that carries
 * either the mapped entity or an error code. The codes are 105 when nothing was written and 106
 * when an exception was caught. GetCupoCredito totals balances from GetEstadoCuenta as of today's
 * date.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;


namespace Lansazo.WcfService
{
    public partial class Common
    {

        #region ClientesInventarios
        public IEnumerable<VClientesInvCupos> ClientesInventariosCuposFind(Boolean todos, String idCli, String idInv)
        {
            int cc = 0;
            var sWhere = "";
            var paramC = new System.Collections.Generic.List<ObjectParameter>();

            if (!todos)
            {
                if (idCli.Length > 0)
                {
                    cc = idCli.ToInt();
                    sWhere = String.Concat(sWhere, " and it.IdCliente == @cc");
                    paramC.Add(new ObjectParameter("cc", cc));

                }
                if (idInv.Length > 0)
                {
                    var inv = idInv.ToInt();
                    sWhere = String.Concat(sWhere, " and it.IdInventario == @Inv");
                    paramC.Add(new ObjectParameter("Inv", inv));

                }
            }

            var mcDb = new MainEntitiesViews();
            try
            {
                mcDb.Database.ExecuteSqlCommand("SET ARITHABORT ON;");
                if (todos || sWhere.Length == 0)
                {
                    var ic = mcDb.VClientesInvCupos.AsNoTracking().OrderByDescending(x => x.FechaIni).ToList();



                    return ic;
                }
                else
                {
                    ObjectSet<VClientesInvCupos> props = this.CreateNoTrackingSet<VClientesInvCupos>(mcDb);
                    // Results are not attached to the context, because the caller receives them
                    // after the context has been disposed.
                    props.MergeOption = MergeOption.NoTracking;
                    // This is the ObjectQuery builder overload. The row is aliased "it", and
                    // parameters are registered without the "@" prefix.
                    var cu = props.Where(sWhere.Substring(" and ".Length), paramC.ToArray());
                    var det = cu.OrderByDescending(x => x.FechaIni).ToList();

                    return det;
                }
            }
            finally
            {
                if (mcDb != null)
                {
                    mcDb.Dispose();
                }
            }
        }

        #endregion

        #region ClientesDirecciones
        /// <summary>
        /// Checks run in order and the first failure returns its code. A valid address yields
        /// ItemId 0 with an empty message. If dir.Clientes is null, no client check is made.
        /// </summary>
        public ModificacionUI_V2 ClientesDirValidate(Clientes_Direcciones dir)
        {
            var mui = new ModificacionUI_V2();
            mui.ItemId = 0;
            mui.Message = "";
            if (dir.Clientes != null)
            {
                // The address limit is checked only when the loaded parent is Unchanged. Other
                // active addresses are counted, excluding dir itself. Editing one of a client's
                // two existing addresses therefore counts 1 and passes, while adding a third
                // counts 2 and fails with 16.
                if (dir.Clientes.ChangeTracker.State == EntityStateLocal.Unchanged)
                {
                    var clientes = dir.Clientes.ClienteDirecciones.Count(x => x.Estado == true && x != dir);
                    if (clientes >= 2)
                    {
                        mui.ItemId = 16;
                        mui.Message = "Este cliente ya tiene 2 direcciones.";
                        return mui;
                    }
                }
                else if (dir.IdCliente == 0)
                {
                    mui.ItemId = 102;
                    mui.Message = "Por favor, seleccione un Cliente";
                    return mui;
                }
            }

            if (dir.IdCiudad == 0)
            {
                mui.ItemId = 103;
                mui.Message = "Por favor Indique la ciudad de la direccion Actual!";
                return mui;
            }
            if (dir.Direccion.IsNullOrEmpty())
            {
                mui.ItemId = 107;
                mui.Message = "Por favor Indique la direccion Actual!";
                return mui;
            }
            if (dir.Observacion.IsNullOrEmpty())
            {
                mui.ItemId = 109;
                mui.Message = "Indique una observacion! ";
                return mui;
            }

            if (!dir.Observacion.Esobservacionvalida())
            {
                mui.ItemId = 122;
                // The rejected observation text is appended to the message shown to the user.
                mui.Message = "Indique una observación válida, no se permiten caracteres especiales y debe tener mínimo 8!" + dir.Observacion;
                return mui;
            }

            return mui;
        }
        public ModificacionUI_V2 ClientesDirSaveChanges(Clientes_Direcciones dir)
        {
            try
            {
                var mui = new ModificacionUI_V2();
                mui.ItemId = 0;
                mui.Message = "";
                // When ValidarCambios is false, the entity goes straight to ApplyChanges with no
                // checks.
                if (this.ValidarCambios)
                {
                    var v = this.ClientesDirValidate(dir);
                    if (v.ItemId != 0)
                    {
                        return v;
                    }
                }
                var db = new MainEntities();
                try
                {
                    db.ApplyChanges(dir);
                    if (db.SaveChanges() > 0)
                    {

                        mui.Add(Mapper.MapObjectToEnti_V2(dir));
                        // Once the save succeeds, the client's addresses are reloaded. If there is
                        // exactly one, it is marked as favorite and saved again on the same
                        // context.
                        var cts = this.ClientesDirFind(false, dir.IdCliente.ToString(), new int[0]);
                        if (cts.Count() == 1)
                        {
                            VClientesDir_Det un = cts.FirstOrDefault();
                            if (!(un.IsFavorite ?? false))
                            {
                                un.IsFavorite = true;
                                db.ApplyChanges(un);
                                if (db.SaveChanges() <= 0)
                                {
                                    // This return still passes through the finally block that
                                    // disposes db. The entity already added to mui is discarded in
                                    // favour of the 105 result.
                                    return Mapper.CrearModificacionUI_V2(105, Messages.GenericError);
                                }
                            }
                        }

                    }
                    else
                    {
                        mui.ItemId = 105; //error al grabar
                        mui.Message = Messages.GenericError;
                    }
                } finally
                {
                    if (db != null)
                    {
                        db.Dispose();
                    }
                }
                return mui;

            } catch (Exception ex)
            {
                // Any exception is logged and converted into a 106 result, including one from
                // validation or from ClientesDirFind. MensajeError's text is used when present,
                // otherwise the raw exception message.
                Trace.TraceError(Context.ErrorContext + ex.GetType().FullName + Separacion + ex.Message);

                var error = this.MensajeError(ex);
                return Mapper.CrearModificacionUI_V2(106, error.IsNullOrEmpty() ? ex.Message : error);

            }


        }
        /// <summary>
        /// Only the shape of the record is validated here, and the checks run in order: client,
        /// inventory, amount.
        /// </summary>
        private ModificacionUI_V2 ValidateInvCupo(Clientes_Inventarios_Cupos p)
        {
            var mui = new ModificacionUI_V2();
            mui.ItemId = 0;
            mui.Message = "";

            // Deleted records skip every check, so a deletion goes through even when its fields
            // are zero.
            if (p.ChangeTracker.State == EntityStateLocal.Deleted)
            {
                return mui;
            }

            if (p.IdCliente == 0)
            {
                mui.ItemId = 102;
                mui.Message = "Por favor, seleccione un Cliente";
                return mui;
            }

            if (p.IdInventario == 0)
            {
                mui.ItemId = 103;
                mui.Message = "Por favor, seleccione un inventario";
                return mui;
            }

            // Only an amount of exactly zero is rejected. Negative amounts pass.
            if (p.Monto == 0)
            {
                mui.ItemId = 107;
                mui.Message = "Por favor, digite un monto";
                return mui;
            }
            return mui;
        }
        /// <summary>
        /// This follows the same validate, apply, save and map sequence as ClientesDirSaveChanges,
        /// with no follow-up update.
        /// </summary>
        public ModificacionUI_V2 ClientesInvCupSaveChanges(Clientes_Inventarios_Cupos cup)
        {
            try
            {
                var mui = new ModificacionUI_V2();
                mui.ItemId = 0;
                mui.Message = "";
                if (this.ValidarCambios)
                {
                    var v = this.ValidateInvCupo(cup);
                    if (v.ItemId != 0)
                    {
                        return v;
                    }
                }

                var db = new MainEntities();
                try
                {

                    db.ApplyChanges(cup);
                    if (db.SaveChanges() > 0)
                    {
                        mui.Add(Mapper.MapObjectToEnti_V2(cup));

                    }
                    else
                    {
                        // A save that writes no rows returns 105 directly instead of the mui being
                        // built.
                        return Mapper.CrearModificacionUI_V2(105, Messages.GenericError);
                    }
                } finally
                {
                    if (db != null)
                    {
                        db.Dispose();
                    }
                }
                return mui;
            } catch (Exception ex)
            {
                Trace.TraceError(Context.ErrorContext + ex.GetType().FullName + Separacion + ex.Message);

                var error = this.MensajeError(ex);
                return Mapper.CrearModificacionUI_V2(106, error.IsNullOrEmpty() ? ex.Message : error);

            }
        }

        /// <summary>
        /// Only rows whose Factura equals "FT" are summed. The end date is today's local date
        /// formatted as yyyy-MM-dd.
        /// </summary>
        public Decimal GetCupoCredito(int idCliente)
        {
            var mc = new MainEntities();
            try
            {
                var v = mc.GetEstadoCuenta(idCliente, null, DateTime.Now.ToString("yyyy-MM-dd")).Where(x => x.Factura == "FT").Select(y => y.Saldo).ToList();


                // Sum over nullable decimals skips nulls and returns 0 for an empty list, so Value
                // does not throw here. For example, balances 100, null and 50 give 150.
                return v.Sum().Value;
            } finally
            {
                if (mc != null)
                {
                    mc.Dispose();
                }
            }
        }
        #endregion


    }
}
