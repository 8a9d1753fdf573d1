using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public System.Collections.Generic.List<Lansazo.DataAccess.GetLibroAuxiliar_Result> GetLibroAuxiliar(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, string idEmpresas, Nullable<int> idcliente, bool agrupCC, Nullable<int> idCentroC, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> suc)
        {
            try
            {
                return new Common().GetLibroAuxiliar(fechaIni, fechaFin, cuentaIni, cuentaFin, idEmpresas, idcliente, agrupCC, idCentroC, esNotGAAP, esIFRS, esAgrupIFRS, suc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetLibroAuxiliar", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetBalancePrueba_Result> GetBalancePrueba(string fechaIni, string fechaFin, string cuentaIni, string cuentaFin, bool Detallar, string IdEmpresas, string IdDocExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<int> IdTercero, Nullable<bool> esAgrupIFRS)
        {
            try
            {
                return new Common().GetBalancePrueba(fechaIni, fechaFin, cuentaIni, cuentaFin, Detallar, IdEmpresas, IdDocExc, IdCentroCosto, esNotGAAP, esIFRS, IdTercero, esAgrupIFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetBalancePrueba", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.GetEstadoResultados_Result> GetEstadoResultados(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> idCliente)
        {
            try
            {
                return new Common().GetEstadoResultados(fechaIni, fechaFin, detallar, empresas, docsExc, IdCentroCosto, esNotGAAP, esIFRS, esAgrupIFRS, idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetEstadoResultados", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetBalanceGeneral_Result> GetBalanceGeneral(string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS)
        {
            try
            {
                return new Common().GetBalanceGeneral(fechaFin, detallar, empresas, docsExc, IdCentroCosto, esNotGAAP, esIFRS, esAgrupIFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetBalanceGeneral", exc.StackTrace), exc.Message);
            }
        }

        public string GetCostoVenta(string idEmpresas, int idcliente, string fechaIni, string fechaFin)
        {
            try
            {
                return new Common().GetCostoVenta(idEmpresas, idcliente, fechaIni, fechaFin);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetCostoVenta", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetArqueoCajaParent_Result> GetArqueoCaja(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, string Idbodega)
        {
            try
            {
                return new Common().GetArqueoCaja(idDocumentos, idEmpresas, fechaIni, fechaFin, Idsucursales, Idbodega);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetArqueoCaja", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetArqueoCajaParent_Result> GetArqueoCajaByPc(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, string Idbodega)
        {
            try
            {
                return new Common().GetArqueoCajaByPc(idDocumentos, idEmpresas, fechaIni, fechaFin, Idsucursales, Idbodega);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetArqueoCajaByPc", exc.StackTrace), exc.Message);
            }
        }

        public void bloqueardocumentos(string idencabs)
        {
            try
            {
                new Common().bloqueardocumentos(idencabs);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "bloqueardocumentos", exc.StackTrace), exc.Message);
            }
        }

        public void desbloqueardocumentos(string idencabs)
        {
            try
            {
                new Common().desbloqueardocumentos(idencabs);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "desbloqueardocumentos", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetVentasPorMes_Result> GetVentasPorMes(string fechaIni, string fechaFin, Nullable<int> idCliente, string IdEmpresas, Nullable<int> IdCentroCosto, string idDocs, Nullable<int> idSucursal, Nullable<int> idProducto, bool check)
        {
            try
            {
                return new Common().GetVentasPorMes(fechaIni, fechaFin, idCliente, IdEmpresas, IdCentroCosto, idDocs, idSucursal, idProducto, check);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetVentasPorMes", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetVentasAgrupadoPorCliVend_Result> GetVentasPorCliente(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> IdCliente, bool EsAgrupCentro, bool esKit, Nullable<int> idCentroCosto, bool esAgrupDoc, Nullable<int> idSucursal, Nullable<int> idDir, string idBodega)
        {
            try
            {
                return new Common().GetVentasPorCliente(idEmpresas, fechaIni, fechaFin, idDocs, idEmpleado, idProducto, IdCliente, EsAgrupCentro, esKit, idCentroCosto, esAgrupDoc, idSucursal, idDir, idBodega);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetVentasPorCliente", exc.StackTrace), exc.Message);
            }
        }

        public string CancelarCuentasImptos(string fechaIni, string fechaFin, Nullable<int> idCliente, string idEmpresas, Nullable<int> idCentroC, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS)
        {
            try
            {
                return new Common().CancelarCuentasImptos(fechaIni, fechaFin, idCliente, idEmpresas, idCentroC, esNotGAAP, esNotIFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CancelarCuentasImptos", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetEstadoCuenta_Result> GetEstadoCuenta(Nullable<int> idCliente, Nullable<int> IdEncab, string fecha)
        {
            try
            {
                return new Common().GetEstadoCuenta(idCliente, IdEncab, fecha);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetEstadoCuenta", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetEstadoCuentaFechaCorte_Result> GetEstadoCuentaPorFechaCorte(string fecha, Nullable<int> cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, Nullable<int> IdVendedor, Nullable<int> IdSucursal, Nullable<int> IdCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, string fechaIniR, string fechaFinR, Nullable<bool> esPago, Nullable<int> idDir)
        {
            try
            {
                return new Common().GetEstadoCuentaPorFechaCorte(fecha, cliente, cuentaIni, cuentaFin, tipo, idEmpresa, IdVendedor, IdSucursal, IdCentroCosto, esNotGAAP, esIFRS, fechaIniR, fechaFinR, esPago, idDir);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetEstadoCuentaPorFechaCorte", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetImptoRetenciones_Result> GetImptoRetenciones(string fechaini, string fechafin, Nullable<int> idgrucue, string idemps, Nullable<int> idcliente, bool esDetallado)
        {
            try
            {
                return new Common().GetImptoRetenciones(fechaini, fechafin, idgrucue, idemps, idcliente, esDetallado);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetImptoRetenciones", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetDocsDiferencias_Result> GetDocsDiferencias(string fechaIni, string fechaFin, string idEmpresas, Nullable<int> tipo, Nullable<int> IdEncab, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS)
        {
            try
            {
                return new Common().GetDocsDiferencias(fechaIni, fechaFin, idEmpresas, tipo, IdEncab, esNotGAAP, esIFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetDocsDiferencias", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetMayorYBalances_Result> GetMayorYBalances(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas)
        {
            try
            {
                return new Common().GetMayorYBalances(fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetMayorYBalances", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetLibroDiario_Result> GetLibroDiario(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas, Nullable<int> idCliente, Nullable<int> idCentroCosto)
        {
            try
            {
                return new Common().GetLibroDiario(fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas, idCliente, idCentroCosto);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetLibroDiario", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetInventarioYBalances_Result> GetInventarioYBalances(string FechaIni, string FechaFin, string codCuentaIni, string codCuentaFin, string IdEmpresas)
        {
            try
            {
                return new Common().GetInventarioYBalances(FechaIni, FechaFin, codCuentaIni, codCuentaFin, IdEmpresas);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetInventarioYBalances", exc.StackTrace), exc.Message);
            }
        }

        public System.Data.DataTable GetEstadoResultadosComparative(string fechaIni, string fechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, short porMes, string rango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> idCliente)
        {
            try
            {
                return new Common().GetEstadoResultadosComparative(fechaIni, fechaFin, detallar, empresas, docsExc, IdCentroCosto, porMes, rango, esNotGAAP, esIFRS, esAgrupIFRS, idCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetEstadoResultadosComparative", exc.StackTrace), exc.Message);
            }
        }

        public System.Data.DataTable GetBalanceGeneralComparative(System.Collections.Generic.List<string> ListfechaFin, bool detallar, string empresas, string docsExc, Nullable<int> IdCentroCosto, bool esRango, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, Nullable<bool> esAgrupIFRS)
        {
            try
            {
                return new Common().GetBalanceGeneralComparative(ListfechaFin, detallar, empresas, docsExc, IdCentroCosto, esRango, esNotGAAP, esIFRS, esAgrupIFRS);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetBalanceGeneralComparative", exc.StackTrace), exc.Message);
            }
        }

        public int TrasladarInventarios(string idDocs, string fechaIni, string fechaFin, int InventarioAnterior, int InventarioNuevo)
        {
            try
            {
                return new Common().TrasladarInventarios(idDocs, fechaIni, fechaFin, InventarioAnterior, InventarioNuevo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TrasladarInventarios", exc.StackTrace), exc.Message);
            }
        }

        public decimal[] ComisionesPorDoc(int idEncab, Nullable<int> IdIventario)
        {
            try
            {
                return new Common().ComisionesPorDoc(idEncab, IdIventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ComisionesPorDoc", exc.StackTrace), exc.Message);
            }
        }

        public decimal SaldoVentasClientesPorProducto(System.DateTime fechaIni, System.DateTime fechaFin, string idInv, int idCli, int idMov)
        {
            try
            {
                return new Common().SaldoVentasClientesPorProducto(fechaIni, fechaFin, idInv, idCli, idMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SaldoVentasClientesPorProducto", exc.StackTrace), exc.Message);
            }
        }
    }
}
