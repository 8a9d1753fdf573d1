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
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Obtiene el cupo de crédito del cliente
        /// </summary>
        /// <param name="idCliente">Id del Cliente</param>
        /// <returns>Cupo de Crédito del cliente</returns>
        public decimal GetCupoCredito(int idCliente)
        {
            try
            {
                return GetCommon().GetCupoCredito(idCliente);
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
        /// Metodo para cargar un combo con los tipos de profeciones
        /// </summary>
        /// <returns>Lista de tipos de profeciones</returns>
        public IEnumerable<EntidadBaseUI> ClientesProfesionesFillCombos()
        {
            try
            {
                return GetCommon().ClientesProfesionesFillCombos();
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
                return _common.ClientesEmpleadosGet(idArray).Select(x => x.Copy(new Clientes_Empleados_NoRef()));
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        /// <summary>
        /// Metodo para obtener los tipos de productos bancarios
        /// </summary>
        /// <returns>Colección de tipo <see cref="TiposBancosUI"/>.</returns>
        public IEnumerable<TiposBancosUI> TiposProductosBancosGet()
        {
            try
            {
                return GetCommon().TiposProductosBancosGet();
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
                return GetCommon().CodigosBancosGet(IdBancoEmp);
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
                return GetCommon().CuentasEmpleadosFillCombos(idcliente).Select(x => x.Copy(new VEmpleadosBancos_NoRef())).ToList();
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        public IEnumerable<EntidadBaseUI> ClientesDireccionesAllFillCombos()
        {
            try
            {
                return GetCommon().ClientesDireccionesAllFillCombos();
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
        public string CalculateCheckDigitChile(string identificacion)
        {
            try
            {
                return GetCommon().CalculateCheckDigitChile(identificacion);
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
                return GetCommon().CalculateCheckDigit(identificacion);
            }
            catch (Exception ex)
            {
                GetLogException(ex);
                return null;
            }
        }
    }
}
