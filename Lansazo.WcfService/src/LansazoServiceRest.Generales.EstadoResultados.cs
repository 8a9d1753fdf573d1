/*
 * Exposes a group of service endpoints that save or delete title records and return price,
 * monthly-sales, income-statement and account-status data. The save and delete calls hand the
 * incoming object to Operacion along with a callback that runs the matching method on the
 * connection it supplies. The query methods turn optional string parameters into nullable ints or
 * bools, query either SessionConn(true) or a new Common instance, and copy each row into a _NoRef
 * result type. Each method catches every exception, logs it through ManejadorErrores, and returns
 * false, 0 or null instead of throwing.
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
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas, IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales, IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos, IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias, IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos, IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias, IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas, IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios, IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS, IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization, IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
    {
        // The result is whatever Operacion returns for this call. esTi is passed to Operacion and
        // also captured by the callback, which forwards it to the connection's UPDATE method.
        public bool EspecialesTituloSaveChanges_UPDATE(Especiales_Titulo_NoRef esTi)
        {
            try
            {
                return Operacion(esTi, c =>
                {
                    c.EspecialesTituloSaveChanges_UPDATE(esTi);
                });
            }
            catch (Exception ex)
            {
                // The first argument carries the full exception text under a method-specific
                // prefix. The second joins the declaring type's name with the short message, and
                // the stack trace goes separately.
                ManejadorErrores("LansazoServiceRest_EspecialesTituloSaveChanges_UPDATE " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                // False is returned only when something throws, whether inside Operacion or inside
                // the callback.
                return false;
            }
        }
        // Same shape as the UPDATE endpoint, but the callback forwards esTi to the connection's
        // DELETE method.
        public bool EspecialesTituloSaveChanges_DELETE(Especiales_Titulo_NoRef esTi)
        {
            try
            {
                return Operacion(esTi, c =>
                {
                    c.EspecialesTituloSaveChanges_DELETE(esTi);
                });
            }
            catch (Exception ex)
            {
                ManejadorErrores("LansazoServiceRest_EspecialesTituloSaveChanges_DELETE " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                return false;
            }
        }
        // idCliente1 arrives as a string, so an absent client can be sent as null or as an empty
        // string.
        public decimal UltimoValorUnitarioPorProductoYTercero(int idDocumento, string idCliente1, int idInventario)
        {
            try
            {
                int? idCliente = null;
                // A null or empty idCliente1 becomes null, and any other value goes through
                // Convert.ToInt32. For example, "42" becomes 42, while "4.2" or "abc" throws a
                // FormatException that the catch below turns into a return of 0.
                if (String.IsNullOrEmpty(idCliente1))
                    idCliente = null;
                else
                    idCliente = Convert.ToInt32(idCliente1);

                // The lookup goes through the connection from SessionConn(true), with the parsed
                // nullable client id placed between the document and inventory ids.
                return SessionConn(true).UltimoValorUnitarioPorProductoYTercero(idDocumento, idCliente, idInventario);
            }
            catch (Exception ex)
            {
                ManejadorErrores("LansazoServiceRest_UltimoValorUnitarioPorProductoYTercero " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                // A failure returns 0, which callers cannot tell apart from a genuine unit price
                // of zero.
                return 0;
            }
        }
        public List<GetVentasPorMes_Result_NoRef> GetVentasPorMes(string fechaIni, string fechaFin, string idCliente,
                                                    string IdEmpresas, string IdCentroCosto, string idDocs, string idSucursal, string idProducto,
                                                    bool check)
        {
            try
            {
                // Each optional numeric filter follows the same rule: an empty or null string
                // becomes null, and anything else must parse as an Int32. For example, "7" becomes
                // 7, and "x" throws and makes the method return null.
                int? idCli = (string.IsNullOrEmpty(idCliente)) ? null : Convert.ToInt32(idCliente);
                int? idCCosto = (string.IsNullOrEmpty(IdCentroCosto)) ? null : Convert.ToInt32(IdCentroCosto);
                int? idSucur = (string.IsNullOrEmpty(idSucursal)) ? null : Convert.ToInt32(idSucursal);
                int? prod = (string.IsNullOrEmpty(idProducto)) ? null : Convert.ToInt32(idProducto);

                // This query uses a fresh Common instance rather than SessionConn. The dates,
                // IdEmpresas and idDocs are passed on as raw strings, unparsed, and check is
                // passed through unchanged.
                var resul = new Common().GetVentasPorMes(fechaIni, fechaFin, idCli, IdEmpresas, idCCosto, idDocs, idSucur, prod, check);

                // Each row is copied field by field: cost center, name parts, the twelve month
                // columns plus Anual, the grouping fields and Cumpleanos. ToList runs the
                // projection here, so a mapping failure is still caught below.
                return resul.Select(x => new GetVentasPorMes_Result_NoRef()
                {
                    IdCentroCosto = x.IdCentroCosto,
                    NomCentroCosto = x.NomCentroCosto,
                    Razon = x.Razon,
                    Nombre1 = x.Nombre1,
                    Nombre2 = x.Nombre2,
                    Apellido1 = x.Apellido1,
                    Apellido2 = x.Apellido2,
                    Enero = x.Enero,
                    Febrero = x.Febrero,
                    Marzo = x.Marzo,
                    Abril = x.Abril,
                    Mayo = x.Mayo,
                    Junio = x.Junio,
                    Julio = x.Julio,
                    Agosto = x.Agosto,
                    Septiembre = x.Septiembre,
                    Octubre = x.Octubre,
                    Noviembre = x.Noviembre,
                    Diciembre = x.Diciembre,
                    Anual = x.Anual,

                    AgrupProducto = x.AgrupProducto,
                    Agrup1 = x.Agrup1,
                    Agrup2 = x.Agrup2,
                    Agrup3 = x.Agrup3,
                    Cumpleanos = x.Cumpleanos

                }).ToList();
            }
            catch (Exception ex)
            {
                ManejadorErrores("LansazoServiceRest_GetVentasPorMes " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                // Null is returned only on failure, so callers need to check for it separately
                // from an empty list.
                return null;
            }
        }
        public IEnumerable<GetEstadoResultados_Result_NoRef> GetEstadoResultados(string fechaIni, string fechaFin, bool detallar,
                                                                            string empresas, string docsExc, string IdCentroCosto, string esNotGAAP, string esIFRS, string esAgrupIFRS,
                                                                            string idCliente)
        {
            try
            {
                // The value parsed from IdCentroCosto goes into idCli, and idCliente becomes
                // encab. That order matches the argument positions in the call below, where idCli
                // follows docsExc and encab comes last.
                int? idCli = (string.IsNullOrEmpty(IdCentroCosto)) ? null : Convert.ToInt32(IdCentroCosto);
                int? encab = (string.IsNullOrEmpty(idCliente)) ? null : Convert.ToInt32(idCliente);
                // The three flags are optional. An empty string becomes null, and otherwise
                // Convert.ToBoolean accepts only "true" or "false" in any letter case. For
                // example, "False" gives false, while "1" throws a FormatException and the method
                // returns null.
                bool? esNotIFRS = (string.IsNullOrEmpty(esNotGAAP)) ? null : Convert.ToBoolean(esNotGAAP);
                bool? esIfrs = (string.IsNullOrEmpty(esIFRS)) ? null : Convert.ToBoolean(esIFRS);
                bool? esAgrupado = (string.IsNullOrEmpty(esAgrupIFRS)) ? null : Convert.ToBoolean(esAgrupIFRS);
                // fechaIni, fechaFin, empresas and docsExc go to the session connection as
                // strings, and detallar is passed through without change.
                var resul = SessionConn(true).GetEstadoResultados(fechaIni, fechaFin, detallar,
                                                    empresas, docsExc, idCli, esNotIFRS, esIfrs, esAgrupado, encab);

                // No ToList is applied, so the returned sequence is lazy. Each source row is
                // mapped to the result type only when the caller enumerates it, which happens
                // after this method and its try block have finished.
                return resul.Select(x => new GetEstadoResultados_Result_NoRef()
                {
                    CODIGO = x.CODIGO,
                    NOMBRE = x.NOMBRE,
                    NATURALEZA = x.NATURALEZA,
                    PUC = x.PUC,
                    SaldoAnterior = x.SaldoAnterior,
                    EnPeriodo = x.EnPeriodo,
                    Saldo = x.Saldo,
                    Porcentaje = x.Porcentaje,
                    Maximo = x.Maximo,
                    Minimo = x.Minimo,
                    IdRenglon = x.IdRenglon
                });
            }
            catch (Exception ex)
            {
                ManejadorErrores("LansazoServiceRest_GetEstadoResultados " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                return null;
            }
        }
        // fecha is passed on as a string, and both ids are optional nullable filters.
        public List<GetEstadoCuenta_Result_NoRef> GetEstadoCuenta(string idCliente, string IdEncab, string fecha)
        {
            try
            {
                // An empty or null id becomes null. Otherwise it must parse as an Int32, so "12"
                // becomes 12, and a non-numeric value leads to the null return below.
                int? idCli = (string.IsNullOrEmpty(idCliente)) ? null : Convert.ToInt32(idCliente);
                int? idEncab = (string.IsNullOrEmpty(IdEncab)) ? null : Convert.ToInt32(IdEncab);
                var resul = new Common().GetEstadoCuenta(idCli, idEncab, fecha);

                // Each row carries the client, the header, and the balance split into Vencidas and
                // the Por_Vencer buckets (30, 60, 90, 180, 181) plus Saldo. ToList runs the
                // projection inside the try block.
                return resul.Select(x => new GetEstadoCuenta_Result_NoRef()
                {
                    IdCliente = x.IdCliente,
                    Cliente = x.Cliente,
                    IdEncabezado = x.IdEncabezado, //Código de Encabezado
                    Encabezado = x.Encabezado, // Descripción Encabezado
                    Vencidas = x.Vencidas,
                    Por_Vencer30 = x.Por_Vencer30,
                    Por_Vencer60 = x.Por_Vencer60,
                    Por_Vencer90 = x.Por_Vencer90,
                    Por_Vencer180 = x.Por_Vencer180,
                    Por_Vencer181 = x.Por_Vencer181,
                    Saldo = x.Saldo
                }).ToList();
            }
            catch (Exception ex)
            {
                ManejadorErrores("LansazoServiceRest_GetEstadoCuenta " + ex.ToString(), MethodBase.GetCurrentMethod().DeclaringType.ToString() + " - " + ex.Message, ex.StackTrace);
                // As in the other list endpoints, null signals that an exception was logged, not
                // that no rows matched.
                return null;
            }
        }
    }
}
