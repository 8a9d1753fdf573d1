/*
 * Exposes service operations that change client addresses, client inventory quotas, client
 * employee bank accounts and inventory products, plus lookups for overdue days, quota combos and
 * product lists. The quota, bank account and product saves share one pattern: the public method
 * supplies a lambda that calls Add, Update or Delete, and a private helper copies the incoming
 * NoRef object into a new entity and hands the lambda to that entity's ExecuteInBT. Lookups get a
 * Common instance from GetCommon, turn string parameters into numbers or dates, and delegate to
 * it. Exceptions are logged with GetLogException, and the caller gets null (0 for overdue days)
 * instead.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.ServiceModel.Web;
using System.Web;
using System.Collections;
using System.Threading.Tasks;
using Microsoft.CSharp.RuntimeBinder;
using System.Reflection.Emit;
using System.Collections.Concurrent;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Clientes Direcciones
        /// <summary>
        /// Address changes go through _ClientesDirSaveChanges; this method only supplies the step
        /// that copies the address into a new Clientes_Direcciones and calls Update on the context
        /// the lambda receives.
        /// </summary>
        public ModificacionUI_V2 ClientesDirSaveChanges_UPDATE(Clientes_Direcciones_NoRef dir)
        {
            try
            {
                return _ClientesDirSaveChanges(dir, ctx =>
                {
                    ctx.Update(dir.Copy(new Clientes_Direcciones()));
                });
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                // A null result is how callers learn the update failed, since the exception itself
                // is only logged.
                return null;
            }
        }
        public ModificacionUI_V2 ClientesDirSaveChanges_DELETE(Clientes_Direcciones_NoRef dir)
        {
            try
            {
                return _ClientesDirSaveChanges(dir, ctx =>
                {
                    // Same flow as the update above, but the fresh copy is passed to Delete, so
                    // the copy must carry whatever key values identify the stored address.
                    ctx.Delete(dir.Copy(new Clientes_Direcciones()));
                });
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        #endregion

        #region Clientes Inventarios Cupos

        /// <summary>
        /// The entity copied here is the one ExecuteInBT runs on, while each lambda builds a second
        /// copy of cup for Add, Update or Delete. By the Action signature the lambda's parameter is
        /// a Clientes_Inventarios_Cupos, not a separate context object.
        /// </summary>
        private ModificacionUI_V2 SaveClienteInventarioCupo(Clientes_Inventarios_Cupos_NoRef cup, Action<Clientes_Inventarios_Cupos> @event)
        {
            try
            {
                var entidad = new Clientes_Inventarios_Cupos();
                cup.Copy(entidad);
                entidad.ExecuteInBT(@event);
                // GetResultModBase(true) is returned only when the copy and ExecuteInBT both
                // finish without throwing; any exception skips it and falls through to the null
                // return below.
                return GetResultModBase(true);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
            }
            return null;
        }

        public ModificacionUI_V2 ClientesInvCupSaveChanges_CREATE(Clientes_Inventarios_Cupos_NoRef cup)
        {
            try
            {
                // The outer try wraps a helper that already catches and logs its own exceptions,
                // so a failed save reaches the caller as the helper's null.
                return SaveClienteInventarioCupo(cup, ctx => ctx.Add(cup.Copy(new Clientes_Inventarios_Cupos())));
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        public ModificacionUI_V2 ClientesInvCupSaveChanges_UPDATE(Clientes_Inventarios_Cupos_NoRef cup)
        {
            try
            {
                return SaveClienteInventarioCupo(cup, ctx =>
                {
                    ctx.Update(cup.Copy(new Clientes_Inventarios_Cupos()));
                });
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        public ModificacionUI_V2 ClientesInvCupSaveChanges_DELETE(Clientes_Inventarios_Cupos_NoRef cup)
        {
            try
            {
                return SaveClienteInventarioCupo(cup, ctx =>
               {
                   // Delete receives a newly copied entity rather than the caller's object, so the
                   // incoming NoRef values alone decide which quota is removed.
                   ctx.Delete(cup.Copy(new Clientes_Inventarios_Cupos()));
               });
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        #endregion

        #region Cupos de Crédito
        /// <summary>
        /// Obtiene los días vencidos de un cliente
        /// </summary>
        /// <param name="idCliente">Id del Cliente</param>
        /// <param name="fechaActDoc">Fecha actual de la última factura generada</param>
        /// <returns>Días vencidos</returns>
        public int GetDiasVencidos(int idCliente, string fechaActDoc)
        {
            try
            {
                var _common = GetCommon();
                // The date arrives as text and is converted by DbJsonConvert.GetFechaDateTime; a
                // string it cannot convert ends in the catch below.
                var fechaActualFactura = DbJsonConvert.GetFechaDateTime(fechaActDoc);
                return _common.GetDiasVencidos(idCliente, fechaActualFactura);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                // Returning 0 on failure means an error looks the same to the caller as a client
                // with no overdue days.
                return 0;
            }
        }
        #endregion

        #region Clientes
        #endregion

        #region Clientes Empleados Bancos
        #endregion

        #region Clientes Direcciones
        #endregion

        #region Clientes Empleados Bancos
        /// <summary>
        /// Mirrors SaveClienteInventarioCupo for bank accounts: copy cuenta into a new
        /// Clientes_Empleados_Bancos, run the supplied action through ExecuteInBT, report success
        /// with GetResultModBase(true), or log and return null.
        /// </summary>
        private ModificacionUI_V2 SaveClienteEmpleadoBanco(Clientes_Empleados_Bancos_NoRef cuenta, Action<Clientes_Empleados_Bancos> @event)
        {
            try
            {
                var entidad = new Clientes_Empleados_Bancos();
                cuenta.Copy(entidad);
                entidad.ExecuteInBT(@event);
                return GetResultModBase(true);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
            }
            return null;
        }

        public ModificacionUI_V2 CuentasBancosSaveChanges_CREATE(Clientes_Empleados_Bancos_NoRef cuenta)
        {
            try
            {
                // Add is given its own copy of cuenta, separate from the entity the helper copied
                // before calling ExecuteInBT.
                return SaveClienteEmpleadoBanco(cuenta, ctx => ctx.Add(cuenta.Copy(new Clientes_Empleados_Bancos())));
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        public ModificacionUI_V2 CuentasBancosSaveChanges_UPDATE(Clientes_Empleados_Bancos_NoRef cuenta)
        {
            try
            {
                return SaveClienteEmpleadoBanco(cuenta, ctx =>
                {
                    ctx.Update(cuenta.Copy(new Clientes_Empleados_Bancos()));
                });
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        public ModificacionUI_V2 CuentasBancosSaveChanges_DELETE(Clientes_Empleados_Bancos_NoRef cuenta)
        {
            try
            {
                return SaveClienteEmpleadoBanco(cuenta, ctx =>
                {
                    ctx.Delete(cuenta.Copy(new Clientes_Empleados_Bancos()));
                });
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        #endregion

        #region Clientes Inventarios Cupos
        /// <summary>
        /// Metodo para cargar un combo con los cupos de crèdito.
        /// </summary>
        /// <param name="idCli">Id del cliente</param>
        /// <param name="disable">Bandera que indica si se filtra por (true)todos, (false) activos</param>
        public IEnumerable<EntidadBaseUI> ClientesInvCuposFillCombos(string idCli, bool disable)
        {
            try
            {
                Common _common = GetCommon();
                // A null or empty idCli becomes a null client id, which goes to Common unchanged;
                // "15" becomes 15, while non-numeric text makes int.Parse throw and the method
                // returns null.
                int? cli = !string.IsNullOrEmpty(idCli) ? int.Parse(idCli) : null;
                return _common.ClientesInvCuposFillCombos(cli, disable);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        #endregion

        #region Clientes CalculateCheckDigit

        #endregion

        #region Codigos Postales
        #endregion

        #region Inventarios

        /// <summary>
        /// Obtener un rango de productos
        /// </summary>
        /// <param name="ids">Rango de ids de productos</param>
        /// <returns>Productos de la dBase </returns>
        public IEnumerable<Inventarios_NoRef> InventariosGet(string ids)
        {
            try
            {
                Common _common = GetCommon();
                // Ids are joined with the letter 't', so "3t7t12" becomes {3, 7, 12}. An empty
                // string passes a null array to Common, and an empty segment such as "3tt7" makes
                // int.Parse throw, which yields null. ToList runs the copy into Inventarios_NoRef
                // here, so errors while reading the results are caught by this try.
                var idArray = !string.IsNullOrEmpty(ids) ? ids.Split('t').Select(int.Parse).ToArray() : null;
                return _common.InventariosGet(idArray).Select(x => x.Copy(new Inventarios_NoRef())).ToList();
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        /// <summary>
        /// Same copy-then-ExecuteInBT pattern as the quota and bank account helpers, applied to
        /// Inventarios.
        /// </summary>
        private ModificacionUI_V2 SaveInventario(Inventarios_NoRef producto, Action<Inventarios> action)
        {
            try
            {
                var entidad = new Inventarios();
                producto.Copy(entidad);
                entidad.ExecuteInBT(action);
                return GetResultModBase(true);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
            }
            return null;
        }

        public ModificacionUI_V2 ProductosSaveChanges_CREATE(Inventarios_NoRef producto)
        {
            try
            {
                // Add receives a copy of producto made inside the lambda, so the created record
                // takes whatever values producto holds when the action runs.
                return SaveInventario(producto, ctx => ctx.Add(producto.Copy(new Inventarios())));
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        public ModificacionUI_V2 ProductosSaveChanges_UPDATE(Inventarios_NoRef producto)
        {
            try
            {
                return SaveInventario(producto, ctx =>
                {
                    ctx.Update(producto.Copy(new Inventarios()));
                });
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        public ModificacionUI_V2 ProductosSaveChanges_DELETE(Inventarios_NoRef producto)
        {
            try
            {
                return SaveInventario(producto, ctx =>
                {
                    // Delete gets a fresh Inventarios built from producto, so the fields copied
                    // from producto decide which product is deleted.
                    ctx.Delete(producto.Copy(new Inventarios()));
                });
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        /// <summary>
        /// Se obtiene los resultados para los combos de productos
        /// </summary>
        public IEnumerable<ProductosUI> InventariosFillsCombos(bool disable, string campo, string TiposInv)
        {
            try
            {
                var @this = GetCommon();
                // TiposInv uses the same 't'-separated format as InventariosGet, so "1t4" becomes
                // {1, 4} and empty text becomes null. campo and disable are passed to Common
                // unchanged.
                var TiposInvArray = !string.IsNullOrEmpty(TiposInv) ? TiposInv.Split('t').Select(int.Parse).ToArray() : null;
                return @this.InventariosFillsCombos(disable, campo, TiposInvArray);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                // Any parse or lookup failure is logged, and the combo gets null instead of an
                // empty list.
                return null;
            }
        } 
        #endregion

    }
}
