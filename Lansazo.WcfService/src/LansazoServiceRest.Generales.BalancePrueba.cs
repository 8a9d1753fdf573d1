/*
 * Builds list results for a trial balance, sales by customer and a balance sheet. Each method
 * turns optional string filters into nullable ints or bools, calls the matching Sistema query over
 * the connection from SessionConn(true), and copies every result row field by field into a _NoRef
 * type. ToList runs inside the try, so an error raised while the query results are read is caught
 * as well. On failure the method passes the full exception text, the declaring type with the
 * message, and the stack trace to ManejadorErrores, then returns null.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.Channels;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ServiceModel.Activation;
using Microsoft.Win32;
using System.ServiceModel.Security;
using System.Collections;
using Newtonsoft.Json;
using System.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public List<GetBalancePrueba_Result_NoRef> GetBalancePrueba(string fechaIni, string fechaFin, string cuentaIni,
                                                            string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc,
                                                            string IdCentroCosto, string esNotGAAP, string esIFRS, string IdTercero, string esAgrupIFRS)
        {
            try
            {
                // Only null or "" become null here. A value such as " " still reaches
                // Convert.ToInt32, which throws, so the whole report returns null. "7" gives 7.
                int? idCCosto = (string.IsNullOrEmpty(IdCentroCosto)) ? (int?)null : Convert.ToInt32(IdCentroCosto);
                int? idTercero = (string.IsNullOrEmpty(IdTercero)) ? (int?)null : Convert.ToInt32(IdTercero);
                // Convert.ToBoolean accepts "true" or "FALSE" in any case, but "1" throws
                // FormatException and the report returns null. The value from esNotGAAP is held in
                // esNotIFRS and passed in that argument position.
                bool? esNotIFRS = (string.IsNullOrEmpty(esNotGAAP)) ? (bool?)null : Convert.ToBoolean(esNotGAAP);
                bool? esIfrs = (string.IsNullOrEmpty(esIFRS)) ? (bool?)null : Convert.ToBoolean(esIFRS);
                bool? esAgrupado = (string.IsNullOrEmpty(esAgrupIFRS)) ? (bool?)null : Convert.ToBoolean(esAgrupIFRS);
                // The dates, the account range, IdEmpresas and IdDocExc reach Sistema as raw
                // strings. Only the ids and flags above are converted.
                var resul = new Sistema(SessionConn(true)).GetBalancePrueba(fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar,
                        IdEmpresas, IdDocExc, idCCosto, esNotIFRS, esIfrs, idTercero, esAgrupado);

                // Projects each row into a new GetBalancePrueba_Result_NoRef with the ten listed
                // columns. Any other field on the source row is left out of the response.
                return resul.Select(x => new GetBalancePrueba_Result_NoRef()
                {
                    CODIGO = x.CODIGO,
                    NOMBRE = x.NOMBRE,
                    Naturaleza = x.Naturaleza,
                    PUC = x.PUC,
                    SaldoAnteriorDB = x.SaldoAnteriorDB,
                    SaldoAnteriorCR = x.SaldoAnteriorCR,
                    EnPeriodoDB = x.EnPeriodoDB,
                    EnPeriodoCR = x.EnPeriodoCR,
                    SaldoDB = x.SaldoDB,
                    SaldoCR = x.SaldoCR
                }).ToList();
            }
            catch (Exception ex)
            {
                ManejadorErrores("LansazoServiceRest_GetBalancePrueba " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                return null;
            }
        }

        public List<GetVentasAgrupadoPorCliVend_Result_NoRef> GetVentasPorCliente(string idEmpresas, string fechaIni,
            string fechaFin, string idDocs, string idEmpleado, string idProducto, string IdCliente, bool EsAgrupCentro,
            bool esKit, string idCentroCosto, bool esAgrupDoc, string idSucursal,
             string idDir, string idBodega)
        {
            try
            {
                // Every optional id follows the same rule: null or "" gives null, a numeric string
                // gives its int, and any other text throws, so the whole call returns null.
                int? prod = (string.IsNullOrEmpty(idProducto)) ? (int?)null : Convert.ToInt32(idProducto);
                int? idCli = (string.IsNullOrEmpty(IdCliente)) ? (int?)null : Convert.ToInt32(IdCliente);

                int? idCCosto = (string.IsNullOrEmpty(idCentroCosto)) ? (int?)null : Convert.ToInt32(idCentroCosto);
                int? idSucur = (string.IsNullOrEmpty(idSucursal)) ? (int?)null : Convert.ToInt32(idSucursal);

                int? idDireccion = (string.IsNullOrEmpty(idDir)) ? (int?)null : Convert.ToInt32(idDir);


                // idEmpleado is not parsed. An empty value becomes null, and any other text,
                // numeric or not, is passed through unchanged.
                string idEmpl = (string.IsNullOrEmpty(idEmpleado)) ? null : idEmpleado;

                // idEmpresas, idDocs and idBodega go to Sistema exactly as received, with no
                // conversion and no empty-to-null handling.
                var resul = new Sistema(SessionConn(true)).GetVentasPorCliente(idEmpresas, fechaIni, fechaFin, idDocs,
                    idEmpl, prod, idCli, EsAgrupCentro, esKit, idCCosto, esAgrupDoc, idSucur, idDireccion, idBodega);

                // Copies each sales row field by field, including the grouping, cost, address,
                // box, unit, origin, user, branch and compliance fields. Each target property
                // keeps the same name as its source property.
                return resul.Select(x => new GetVentasAgrupadoPorCliVend_Result_NoRef()
                {
                    iddocumento = x.iddocumento,        //idDocumento
                    Codigo = x.Codigo,                  //codigo
                    Documento = x.Documento,            //numdoc
                    Razon = x.Razon,                    //tercero
                    Vendedor = x.Vendedor,              //empleado
                    Fecha = x.Fecha,                    //fecha
                    CentroCosto = x.CentroCosto,        //ccosto
                    Producto = x.Producto,              //inventario
                    Descripcion = x.Descripcion,        //omdesc           
                    Cantidad = x.Cantidad,              //movDebe
                    Valor = x.Valor,                    //salida

                    AgrupProducto = x.AgrupProducto,
                    Agrup1 = x.Agrup1,
                    Agrup2 = x.Agrup2,
                    Agrup3 = x.Agrup3,
                    Costo = x.Costo,
                    TotalCosto = x.TotalCosto,
                    Direccion = x.Direccion,
                    Codigo_Box = x.Codigo_Box,
                    Codigo_Unidad = x.Codigo_Unidad,

                    Documento_Origen = x.Documento_Origen,
                    Usuario = x.Usuario,
                    Sucursal = x.Sucursal,
                    NO_Cumplimiento = x.NO_Cumplimiento
                }).ToList();
            }
            catch (Exception ex)
            {
                ManejadorErrores("LansazoServiceRest_GetVentasPorCliente " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                return null;
            }
        }

        public List<GetBalanceGeneral_Result_NoRef> GetBalanceGeneral(string fechaFin, bool detallar, string empresas,
                                                                        string docsExc, string IdCentroCosto, string esNotGAAP, string esIFRS, string esAgrupIFRS)
        {
            try
            {
                // The parsed cost-center id is held in idCli and passed as the fifth argument to
                // GetBalanceGeneral.
                int? idCli = (string.IsNullOrEmpty(IdCentroCosto)) ? (int?)null : Convert.ToInt32(IdCentroCosto);
                bool? esNotIFRS = (string.IsNullOrEmpty(esNotGAAP)) ? (bool?)null : Convert.ToBoolean(esNotGAAP);
                bool? esIfrs = (string.IsNullOrEmpty(esIFRS)) ? (bool?)null : Convert.ToBoolean(esIFRS);
                bool? esAgrupado = (string.IsNullOrEmpty(esAgrupIFRS)) ? (bool?)null : Convert.ToBoolean(esAgrupIFRS);
                var resul = new Sistema(SessionConn(true)).GetBalanceGeneral(fechaFin, detallar,
                                                    empresas, docsExc, idCli, esNotIFRS, esIfrs, esAgrupado);

                // Copies seven fields per row. The source property Naturaleza fills NATURALEZA,
                // which is the only name that changes case in this projection.
                return resul.Select(x => new GetBalanceGeneral_Result_NoRef()
                {
                    CODIGO = x.CODIGO,                      //para control del árbol
                    NOMBRE = x.NOMBRE,                      // nombre de cuenta
                    NATURALEZA = x.Naturaleza,              //Activo, pasivo, patrimonio
                    PUC = x.PUC,                            // NO
                    SaldoAnterior = x.SaldoAnterior,        // NO
                    Anual = x.Anual,                        // NO
                    SALDO = x.SALDO,                        //total cuenta
                }).ToList();
            }
            catch (Exception ex)
            {
                ManejadorErrores("LansazoServiceRest_GetBalanceGeneral " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                return null;
            }
        }
    }
}
