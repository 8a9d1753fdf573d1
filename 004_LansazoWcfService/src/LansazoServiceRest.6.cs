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
        public ModificacionUI_V2 ClientesDirSaveChanges_UPDATE(Clientes_Direcciones_NoRef dir)
        {
            try
            {
                // _ClientesDirSaveChanges receives the input and a lambda that updates a fresh
                // Clientes_Direcciones copy of it.
                return _ClientesDirSaveChanges(dir, ctx =>
                {
                    ctx.Update(dir.Copy(new Clientes_Direcciones()));
                });
            }
            catch (Exception odEx)
            {
                GetLogException(odEx);
                return null;
            }
        }
        public ModificacionUI_V2 ClientesDirSaveChanges_DELETE(Clientes_Direcciones_NoRef dir)
        {
            try
            {
                // Deletion goes through the same helper as the update, with a fresh copy of the
                // address.
                return _ClientesDirSaveChanges(dir, ctx =>
                {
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

        private ModificacionUI_V2 SaveClienteInventarioCupo(Clientes_Inventarios_Cupos_NoRef cup, Action<Clientes_Inventarios_Cupos> @event)
        {
            try
            {
                var entidad = new Clientes_Inventarios_Cupos();
                cup.Copy(entidad);
                entidad.ExecuteInBT(@event);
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
                // The outer try only guards building the lambda. Exceptions from the save are
                // already caught and logged inside SaveClienteInventarioCupo, so this catch is
                // seldom reached.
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
        /// Obtiene el cupo de crédito del cliente
        /// </summary>
        /// <param name="idCliente">Id del Cliente</param>
        /// <returns>Cupo de Crédito del cliente</returns>
        public decimal GetCupoCredito(int idCliente)
        {
            try
            {
                return GetCommon()._ClientesMethodsProvider.GetCuponCredito(idCliente);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                // Errors return 0. Callers cannot tell a failed lookup from a customer whose
                // credit limit really is zero.
                return 0m;
            }
        }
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
                // The date string is converted with DbJsonConvert before the lookup. A value it
                // cannot read ends in the catch below, which returns 0.
                var fechaActualFactura = DbJsonConvert.GetFechaDateTime(fechaActDoc);
                return _common._ClientesMethodsProvider.GetDiasVencidos(idCliente, fechaActualFactura);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                // Errors return 0, the same as a customer with no overdue days.
                return 0;
            }
        }
        #endregion

        #region Clientes
        /// <summary>
        /// Metodo para cargar un combo con los tipos de profeciones
        /// </summary>
        /// <returns>Lista de tipos de profeciones</returns>
        public IEnumerable<EntidadBaseUI> ClientesProfesionesFillCombos()
        {
            try
            {
                return GetCommon()._ClientesMethodsProvider.ClientesProfesionesFillCombos();
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Metodo para obtener las empleados de un cliente de tipo <see cref="Clientes_Empleados"/>
        /// </summary>
        /// <param name="ids">Rango de ids separados por 't'.</param>
        /// <returns>Colección de tipo de <see cref="Clientes_Empleados_NoRef"/>con los registros consultados.</returns>
        public IEnumerable<Clientes_Empleados_NoRef> ClientesEmpleadosGet(string ids)
        {
            try
            {
                Common _common = GetCommon();
                // Ids are joined with the letter 't', e.g. "3t15t42" gives [3, 15, 42]. A null or
                // empty string passes null to the provider. Any part that is not an integer,
                // including an empty part from "3tt4", makes int.Parse throw, and the method logs
                // the error and returns null.
                var idArray = !string.IsNullOrEmpty(ids) ? ids.Split('t').Select(int.Parse).ToArray() : null;
                // This Select is not materialized, so the copy to Clientes_Empleados_NoRef runs
                // only when the result is enumerated, after this try block has returned. Errors
                // raised while copying are therefore not caught or logged here.
                return _common._ClientesMethodsProvider.ClientesEmpleadosGet(idArray).Select(x => x.Copy(new Clientes_Empleados_NoRef()));
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        #endregion

        #region Clientes Empleados Bancos
        /// <summary>
        /// Metodo para obtener los tipos de productos bancarios
        /// </summary>
        /// <returns>Colección de tipo <see cref="TiposBancosUI"/>.</returns>
        public IEnumerable<TiposBancosUI> TiposProductosBancosGet()
        {
            try
            {
                return GetCommon()._ClientesMethodsProvider.TiposProductosBancosGet();
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Metodo para obtener los tipos de cuentas bancarias
        /// </summary>
        /// <returns>Colección de tipo <see cref="EntidadBaseUI"/>.</returns>
        public IEnumerable<EntidadBaseUI> CodigosBancosGet(int IdBancoEmp)
        {
            try
            {
                return GetCommon()._ClientesMethodsProvider.CodigosBancosGet(IdBancoEmp);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }

        public IEnumerable<VEmpleadosBancos_NoRef> CuentasEmpleadosFillCombos(int idcliente)
        {
            try
            {
                // ToList makes the copy run inside this try, so copy errors are logged here.
                return GetCommon()._ClientesMethodsProvider.CuentasEmpleadosFillCombos(idcliente).Select(x => x.Copy(new VEmpleadosBancos_NoRef())).ToList();
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        #endregion

        #region Clientes Direcciones
        public IEnumerable<EntidadBaseUI> ClientesDireccionesAllFillCombos()
        {
            try
            {
                return GetCommon()._ClientesMethodsProvider.ClientesDireccionesAllFillCombos();
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        #endregion

        #region Clientes Empleados Bancos
        /// <summary>
        /// Same pattern as SaveClienteInventarioCupo, here for employee bank accounts. Null means
        /// the operation failed and the error was logged.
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
                // An empty or null idCli is passed on as null, not 0. Non-numeric text makes
                // int.Parse throw, and the method returns null.
                int? cli = !string.IsNullOrEmpty(idCli) ? int.Parse(idCli) : (int?)null;
                return _common._ClientesMethodsProvider.ClientesInvCuposFillCombos(cli, disable);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        #endregion

        #region Clientes CalculateCheckDigit

        public string CalculateCheckDigitChile(string identificacion)
        {
            try
            {
                return GetCommon()._ClientesMethodsProvider.CalculateCheckDigitChile(identificacion);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        public string CalculateCheckDigit(string identificacion)
        {
            try
            {
                return GetCommon()._ClientesMethodsProvider.CalculateCheckDigit(identificacion);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        #endregion

        #region Codigos Postales
        /// <summary>
        /// Metodo de la interfaz que devuelve una lista de codigos postales de los registros que coinciden con la direccion de la tercero
        /// </summary>
        public async Task<string> CodigoPostalGet(string dir, int city, int country)
        {
            try
            {
                // The connection string and provider are read from GetCurrentCnnString for each
                // property. The XML helper is kept on ConfigImp so it can be reused below to
                // deserialize the reply.
                ConfiguracionImpuestosUI ConfigImp = new ConfiguracionImpuestosUI()
                {
                    cnnstring = GetCurrentCnnString().cnnstring,
                    Provider = GetCurrentCnnString().Provider,
                    tipoNube = TipoNubeEnum.DoSPymes,
                    GetXmlDocu = GetXmlDocu()
                };

                // The call is awaited with ConfigureAwait(false), so the rest of this method does
                // not need to resume on the original context; nothing after this line depends on
                // it.
                string xmlresult = await new ConfiguracionImpuestos(ConfigImp).GetCodigoPostal(dir, city, country).ConfigureAwait(false);
                // A null XML reply becomes an empty PostalCode, so the caller gets the JSON of an
                // empty object instead of null. Null is returned only when an exception is caught.
                PostalCode ret = xmlresult == null ? new PostalCode() : ConfigImp.GetXmlDocu.DeserializeXMLFileToObject(xmlresult, new PostalCode());

                // The result is returned as a JSON string, not as a typed object.
                return JsonSerializerExtensions.ToJson(ret);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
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
                // Same 't'-separated id format as ClientesEmpleadosGet. ToList forces the copy
                // here, so errors while copying are logged by this catch.
                var idArray = !string.IsNullOrEmpty(ids) ? ids.Split('t').Select(int.Parse).ToArray() : null;
                return _common._InventarioMethodsProvider.Inventarios10Get(idArray).Select(x => x.Copy(new Inventarios_NoRef())).ToList();
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        /// <summary>
        /// Same pattern for products. Any failure, including one inside the action, is logged and
        /// returns null instead of throwing to the caller.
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
                // TiposInv uses the 't'-separated format, e.g. "1t2" gives [1, 2]. An empty value
                // passes null to the provider.
                var TiposInvArray = !string.IsNullOrEmpty(TiposInv) ? TiposInv.Split('t').Select(int.Parse).ToArray() : null;
                return @this._InventarioMethodsProvider.InventariosFillsCombos(disable, campo, TiposInvArray);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        } 
        #endregion

    }
}
