using Lansazo.DataAccess;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Reportes

        public List<GetLibroAuxiliar_Result> GetLibroAuxiliar(string fechaIni, string fechaFin, string cuentaIni,
            string cuentaFin, string idEmpresas, int? idcliente, bool agrupCC, int? idCentroC, bool? esNotGAAP,
            bool? esIFRS, bool? esAgrupIFRS, int? suc)
        {
            // The command timeout comes from Lookup entry 149 and applies only to this context, so
            // the long ledger query can run past the default.
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);

                // ToList runs the query before the context is disposed; returning the lazy
                // sequence would fail once the using block ends.
                return LibrosCuentasReportesDAL.GetLibroAuxiliar(context, fechaIni, fechaFin, cuentaIni, cuentaFin,
                    idEmpresas, idcliente, agrupCC, idCentroC, esNotGAAP, esIFRS, esAgrupIFRS, suc).ToList();
            }
        }

        public List<GetBalancePrueba_Result> GetBalancePrueba(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, int? IdTercero, bool? esAgrupIFRS)
        {
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);

                return LibrosCuentasReportesDAL.GetBalancePrueba(context, fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar, IdEmpresas, IdDocExc, IdCentroCosto, esNotGAAP, esIFRS, IdTercero, esAgrupIFRS).ToList();
            }
        }

        public List<GetVentasPorMes_Result> GetVentasPorMes(string fechaIni, string fechaFin, int? idCliente,
            string IdEmpresas, int? IdCentroCosto, string idDocs, int? idSucursal, int? idProducto, bool check)
        {
            using (var context = ServerContext.GetContext())
            {
                // No timeout is set here, so this query runs with the context's default command
                // timeout, unlike the reports that read Lookup entry 149.
                return LibrosCuentasReportesDAL
                    .GetVentasPorMes(context, fechaIni, fechaFin, idCliente, IdEmpresas, IdCentroCosto, idSucursal, idDocs, idProducto, check)
                    .ToList();
            }
        }

        public List<GetVentasAgrupadoPorCliVend_Result> GetVentasPorCliente(string idEmpresas, string fechaIni,
            string fechaFin, string idDocs, string idEmpleado, int? idProducto, int? IdCliente, bool EsAgrupCentro,
            bool esKit, int? idCentroCosto, bool esAgrupDoc, int? idSucursal, int? idDir, string idBodega)
        {
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);

                return LibrosCuentasReportesDAL
                    .GetVentasPorCliente(context, idEmpresas, fechaIni, fechaFin, idDocs, idEmpleado, idProducto, IdCliente,
                        EsAgrupCentro, esKit, idCentroCosto, idSucursal, idDir, esAgrupDoc, idBodega).ToList();
            }
        }

        public IEnumerable<GetEstadoResultados_Result> GetEstadoResultados(string fechaIni, string fechaFin, bool detallar,
            string empresas, string docsExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, bool? esAgrupIFRS, int? idCliente)
        {
            using (var context = ServerContext.GetContext())
            {
                // The eighth argument is always passed as null from this method. Rows are sorted
                // by CodCuenta here and then materialized before the context closes.
                return LibrosCuentasReportesDAL.GetEstadoResultados(context, fechaIni, fechaFin, detallar, empresas, docsExc, IdCentroCosto,
                       null, esNotGAAP, esIFRS, esAgrupIFRS, idCliente)
                    .OrderBy(x => x.CodCuenta)
                    .ToList();
            }
        }

        public List<GetBalanceGeneral_Result> GetBalanceGeneral(string fechaFin, bool detallar, string empresas,
            string docsExc, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, bool? esAgrupIFRS)
        {
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);
                
                // Sorting by CodCuenta happens after the DAL call and before ToList, so the caller
                // gets rows in account-code order.
                return LibrosCuentasReportesDAL.GetBalanceGeneral(context, fechaFin, detallar, empresas, docsExc,
                        IdCentroCosto, esNotGAAP, esIFRS, esAgrupIFRS)
                    .OrderBy(x => x.CodCuenta)
                    .ToList();
            }
        }

        public List<GetEstadoCuenta_Result> GetEstadoCuenta(int? idCliente, int? IdEncab, string fecha)
        {
            using (MainEntities context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetEstadoCuenta(context, idCliente, IdEncab, fecha).ToList();
            }
        }

        public List<GetEstadoCuentaFechaCorte_Result> GetEstadoCuentaPorFechaCorte(string fecha, int? cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, int? IdVendedor, int? IdSucursal, int? IdCentroCosto, bool? esNotGAAP, bool? esIFRS, string fechaIniR, string fechaFinR, bool? esPagos, int? idDir)
        {
            using (MainEntities context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetEstadoCuentaPorFechaCorte(context, fecha, cliente, cuentaIni, cuentaFin, tipo, idEmpresa, IdVendedor, IdSucursal, IdCentroCosto, esNotGAAP, esIFRS, fechaIniR, fechaFinR, esPagos, idDir).ToList();
            }
        }

        public List<GetImptoRetenciones_Result> GetImptoRetenciones(string fechaini, string fechafin, int? idgrucue, string idemps, int? idcliente, bool esDetallado)
        {
            using (var context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetImptoRetenciones(context, fechaini, fechafin, idgrucue, idemps, esDetallado, idcliente).ToList();
            }
        }

        public List<GetDocsDiferencias_Result> GetDocsDiferencias(string fechaIni, string fechaFin, string idEmpresas, int? tipo, int? idEncab, bool? esNotGAAP, bool? esIFRS)
        {
            using (var context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetDocsDiferencias(context, fechaIni, fechaFin, idEmpresas, tipo, idEncab, esNotGAAP, esIFRS).ToList();
            }
        }

        public List<GetMayorYBalances_Result> GetMayorYBalances(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas)
        {
            using (var context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetMayorYBalances(context, fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas).ToList();
            }
        }

        public List<GetLibroDiario_Result> GetLibroDiario(string fechaIni, string fechaFin, string codCuentaIni,
            string codCuentaFin, string idEmpresas, int? idCliente, int? idCentroCosto)
        {
            using (var context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetLibroDiario(context, fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas, idCliente, idCentroCosto).ToList();
            }
        }

        public string GetCostoVenta(string idEmpresas, int idcliente, string fechaIni, string fechaFin)
        {
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(149);
                // This output parameter receives the procedure's result as a string. If the
                // procedure leaves it as null, ToString on Value throws.
                var out_ = new ObjectParameter("CostoVenta", typeof(string));

                // The current system user is passed to the procedure alongside the filters.
                context.GetCostoVenta(idEmpresas, idcliente, fechaIni, fechaFin, this.UsuarioEnSistema(), out_);

                return out_.Value.ToString();
            }
        }

        public List<GetInventarioYBalances_Result> GetInventarioYBalances(string FechaIni, string FechaFin, string codCuentaIni, string codCuentaFin, string IdEmpresas)
        {
            using (var context = ServerContext.GetContext())
            {
                return LibrosCuentasReportesDAL.GetInventarioyBalances(context, FechaIni, FechaFin, codCuentaIni, codCuentaFin, IdEmpresas).ToList();
            }
        }

        public List<GetArqueoCajaParent_Result> GetArqueoCaja(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, string Idbodega)
        {
            var listado = new List<GetArqueoCajaParent_Result>();

            using (var context = ServerContext.GetContext())
            {
                #region Ejecucion del SP y Consultado de resultsets
                // The procedure returns three result sets in order: parent rows, payment-method
                // rows, then IVA rows. The reads below must keep that order.
                var resultSSp = context.GetArqueoCaja(idDocumentos, fechaIni, fechaFin, idEmpresas, Idsucursales, Idbodega);
                // The parent rows are materialized first because the reader cannot go back to them
                // after GetNextResult advances.
                listado = resultSSp.ToList();
                // The IVA and payment-method result sets come after the parent set in this one
                // stored-procedure call; each must be read with ToList before moving to the next,
                // since GetNextResult reads forward only.
                var resultFormaPago = resultSSp.GetNextResult<GetArqueoCajaFormaPago_Result>();
                var rsFormaPago = resultFormaPago.ToList();
                var resultIva = resultFormaPago.GetNextResult<GetArqueoCajaIva_Result>();
                var rsIva = resultIva.ToList();
                #endregion
                #region Ejecucion de la agrupaciones hijos con el parent
                // Each payment-method total sums only the rows whose idEncabezadoParent equals
                // this parent's and whose Forma_Pago exactly matches the literal. Any other
                // spelling is left out of every total. A parent with no matching rows gets 0,
                // because Sum on an empty set returns zero.
                listado.ForEach(y =>
                {
                    #region Forma Pago Reporte
                    y.FDVisaTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "VISA").Sum(z => z.TotalFPago);
                    y.FDMasterCardTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "MASTER CARD").Sum(z => z.TotalFPago);
                    y.FDBNATotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "BNA").Sum(z => z.TotalFPago);
                    y.FDChequeTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "CHEQUE").Sum(z => z.TotalFPago);
                    y.FDEfectivoTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "EFECTIVO").Sum(z => z.TotalFPago);
                    y.FDWesternUnionTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "WESTERN UNION").Sum(z => z.TotalFPago);
                    y.FDEnCuentaTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "EN CUENTA").Sum(z => z.TotalFPago);
                    // "WESTER UNION" and "WESTERN UNION" are matched as separate literals and land
                    // in separate properties.
                    y.FDWesterUnionTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "WESTER UNION").Sum(z => z.TotalFPago);
                    y.FDNotaCreditoTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "NOTA DE CREDITO").Sum(z => z.TotalFPago);
                    y.FDTarjetaDiferidoTotal = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "TARJETA DIFERIDO").Sum(z => z.TotalFPago);
                    y.FDTransferenciaCorriente = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "TRANSFERENCIA CORRIENTE").Sum(z => z.TotalFPago);
                    y.FDTransferenciaDEPA = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "TRANSFERENCIA DEPA").Sum(z => z.TotalFPago);
                    y.FDValeControlInventario = rsFormaPago.Where(x => x.idEncabezadoParent == y.idEncabezadoParent && x.Forma_Pago == "VALE CONTROL INVENTARIO").Sum(z => z.TotalFPago);
                    #endregion
                });

                listado.ForEach(y =>
                {
                    #region Fragmento IVA Tabla Resumen
                    //Se utiliza el resulset debido que no depende de un parent si no de la fecha que lo trae al parent.
                    var SolosTiposIva = rsIva.Where(x => x.Fecha_Hora == y.Fecha_Hora).ToList();
                    
                    // Each IVA figure is the summed Cantidad for one IdDocumento multiplied by 12;
                    // for example, quantities 3 and 2 give (3 + 2) * 12 = 60. With no matching
                    // rows the result is 0.
                    y.IVA0 = SolosTiposIva.Where(x=> x.IdDocumento== 5252).Sum(z=>z.Cantidad)*12;
                    y.IVA12 = SolosTiposIva.Where(x=> x.IdDocumento== 5253).Sum(z=>z.Cantidad)*12;
                    y.PreciosSin12 = SolosTiposIva.Where(x=> x.IdDocumento== 3327).Sum(z=>z.Cantidad)*12;
                    #endregion
                });
                #endregion

                return listado;
            }
        }

        /// <summary>
        /// Agrupa el arqueo de caja por encabezado y luego por responsable.
        /// </summary>
        public List<GetArqueoCajaParent_Result> GetArqueoCajaByPc(string idDocumentos, string idEmpresas, string fechaIni,
            string fechaFin, string Idsucursales, string Idbodega)
        {
            using (var context = ServerContext.GetContext())
            {
                // The list comes from GetArqueoCaja, which opens its own context; the context
                // opened here makes no query.
                var listado = this.GetArqueoCaja(idDocumentos, idEmpresas, fechaIni, fechaFin, Idsucursales, Idbodega);
                // idEncabezadoParent
                var listadoParent = listado.GroupBy(z => new { z.PC, z.idEncabezadoParent })
                    .Select(y => new
                    {
                        responsable = y.Key.PC,
                        y.Key.idEncabezadoParent,
                    }).GroupBy(z => z.responsable)
                    .Select(y => new GetArqueoCajaParent_Result
                    {
                        usuario_responsable = y.Key,
                        cantidad_Documentos = y.Count(),
                    }).ToList();
                return listadoParent;
            }
        }

        #endregion

        public void bloqueardocumentos(string idencabs)
        {
            using (var context = ServerContext.GetContext())
            {
                // The header ids are passed as one string together with the current user; the
                // procedure handles the parsing and the locking.
                context.bloqueardocumentos(idencabs, this.UsuarioEnSistema());
            }
        }

        public void desbloqueardocumentos(string idencabs)
        {
            using (var context = ServerContext.GetContext())
            {
                // This mirrors bloqueardocumentos, with the same id string and the current user.
                context.desbloqueardocumentos(idencabs, this.UsuarioEnSistema());
            }
        }

        public string CancelarCuentasImptos(string fechaIni, string fechaFin, int? idCliente, string idEmpresas,
            int? idCentroC, bool? esNotGAAP, bool? esNotIFRS)
        {
            using (var context = ServerContext.GetContext())
            {
                ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = Lookup.GetInt(117);
                // InfoMsgOUT carries the message the procedure returns, and it is handed back
                // unchanged. A null value makes ToString throw.
                var out_ = new ObjectParameter("InfoMsgOUT", typeof(string));

                context.CancelarCuentasImptos(fechaIni, fechaFin, idCliente, idEmpresas, this.UsuarioEnSistema(),
                    idCentroC, esNotGAAP, esNotIFRS, out_);

                return out_.Value.ToString();
            }
        }
    }
}
