using System;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Generales that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public System.Collections.Generic.List<Lansazo.DataAccess.Especiales_Titulo> EspecialesTituloFind(bool todos, string idinterface, string idEspecial)
        {
            try
            {
                return new Common().EspecialesTituloFind(todos, idinterface, idEspecial);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EspecialesTituloFind", exc.StackTrace), exc.Message);
            }
        }

        public bool EspecialesTituloSaveChanges(Lansazo.DataAccess.Especiales_Titulo esTi)
        {
            try
            {
                return new Common().EspecialesTituloSaveChanges(esTi);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EspecialesTituloSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public bool BasicTieneFind(int idinterface)
        {
            try
            {
                return new Common().BasicTieneFind(idinterface);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "BasicTieneFind", exc.StackTrace), exc.Message);
            }
        }

        public decimal UltimoValorUnitarioPorProductoYTercero(int idDocumento, Nullable<int> idCliente1, int idInventario)
        {
            try
            {
                return new Common().UltimoValorUnitarioPorProductoYTercero(idDocumento, idCliente1, idInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UltimoValorUnitarioPorProductoYTercero", exc.StackTrace), exc.Message);
            }
        }

        public decimal ValorUnitarioPorCostoPromedio(int idInventario, string fechaCorte)
        {
            try
            {
                return new Common().ValorUnitarioPorCostoPromedio(idInventario, fechaCorte);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ValorUnitarioPorCostoPromedio", exc.StackTrace), exc.Message);
            }
        }

        public string GenerarCierreInventario(string fechaCort, Nullable<int> idCliente, Nullable<int> idLote, Nullable<int> idBodega, string idEmpresas, Nullable<int> ajuste, Nullable<int> idInventario, Nullable<int> Agrup1, Nullable<int> Agrup2)
        {
            try
            {
                return new Common().GenerarCierreInventario(fechaCort, idCliente, idLote, idBodega, idEmpresas, ajuste, idInventario, Agrup1, Agrup2);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GenerarCierreInventario", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetCarteraMovimientos_Result> GetCarteraMovimientos(string fecha, Nullable<int> cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, Nullable<int> IdSucursal, Nullable<int> IdCentroCosto, Nullable<int> idDir)
        {
            try
            {
                return new Common().GetCarteraMovimientos(fecha, cliente, cuentaIni, cuentaFin, tipo, idEmpresa, IdSucursal, IdCentroCosto, idDir);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetCarteraMovimientos", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.Contabilizaciones_Costos> FindContabilizacionesCostos(bool todos, string idcontcosto, string nomcontcosto)
        {
            try
            {
                return new Common().FindContabilizacionesCostos(todos, idcontcosto, nomcontcosto);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "FindContabilizacionesCostos", exc.StackTrace), exc.Message);
            }
        }

        public bool ContabilizacionesCostosSaveChanges(Lansazo.DataAccess.Contabilizaciones_Costos contCostos)
        {
            try
            {
                return new Common().ContabilizacionesCostosSaveChanges(contCostos);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesCostosSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public int ContabilizacionesCostosMaxima()
        {
            try
            {
                return new Common().ContabilizacionesCostosMaxima();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesCostosMaxima", exc.StackTrace), exc.Message);
            }
        }

        public bool ContabilizacionesCostosDuplicada(int idCont)
        {
            try
            {
                return new Common().ContabilizacionesCostosDuplicada(idCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ContabilizacionesCostosDuplicada", exc.StackTrace), exc.Message);
            }
        }

        public bool ActulizarAbondaDoc(int idEncab)
        {
            try
            {
                return new Common().ActulizarAbondaDoc(idEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActulizarAbondaDoc", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.GetComisiones_Result> GetComisiones(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> IdCliente, int Tipo, int recCont, bool esDetail, bool conDcto, bool conIva, bool sinRecaudo, Nullable<int> TipoVend, int tipoComiVenta)
        {
            try
            {
                return new Common().GetComisiones(idEmpresas, fechaIni, fechaFin, idDocs, idEmpleado, idProducto, IdCliente, Tipo, recCont, esDetail, conDcto, conIva, sinRecaudo, TipoVend, tipoComiVenta);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetComisiones", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.AbonaComisionesUI> GetAbonaComi(int IdAbona, bool esConIva)
        {
            try
            {
                return new Common().GetAbonaComi(IdAbona, esConIva);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetAbonaComi", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.ReportComisionesDetallado> GetInformeDetallado(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, Nullable<int> idProducto, Nullable<int> IdCliente, int Tipo, int recCont, bool esDetail, bool conDcto, bool conIva, bool sinRecaudo, Nullable<int> TipoVend, int tipoComiVenta)
        {
            try
            {
                return new Common().GetInformeDetallado(idEmpresas, fechaIni, fechaFin, idDocs, idEmpleado, idProducto, IdCliente, Tipo, recCont, esDetail, conDcto, conIva, sinRecaudo, TipoVend, tipoComiVenta);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetInformeDetallado", exc.StackTrace), exc.Message);
            }
        }

        public decimal GetCostoActual(string FechaFin, Nullable<int> IdInventario)
        {
            try
            {
                return new Common().GetCostoActual(FechaFin, IdInventario);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetCostoActual", exc.StackTrace), exc.Message);
            }
        }

        public int ActualizarCampos(string campoBase, string campoUpd, string fechaIni, string fechaFin, string idDocs, string idCuentas)
        {
            try
            {
                return new Common().ActualizarCampos(campoBase, campoUpd, fechaIni, fechaFin, idDocs, idCuentas);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActualizarCampos", exc.StackTrace), exc.Message);
            }
        }

        public int TrasladarCuentas(string idDocs, string fechaIni, string fechaFin, int cuentaAnterior, int cuentaNueva)
        {
            try
            {
                return new Common().TrasladarCuentas(idDocs, fechaIni, fechaFin, cuentaAnterior, cuentaNueva);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TrasladarCuentas", exc.StackTrace), exc.Message);
            }
        }

        public int ActualizarContab(string listDocs, string listReg, int idcuenta, int idmanejo)
        {
            try
            {
                return new Common().ActualizarContab(listDocs, listReg, idcuenta, idmanejo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActualizarContab", exc.StackTrace), exc.Message);
            }
        }

        public int CalcularDiferenciaCambio(Nullable<int> idEncab, System.Collections.Generic.Dictionary<int[], string> abonas)
        {
            try
            {
                return new Common().CalcularDiferenciaCambio(idEncab, abonas);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalcularDiferenciaCambio", exc.StackTrace), exc.Message);
            }
        }

        public int CalcularDiferenciaCambioByNota(Nullable<int> IdCuentaDifGan, Nullable<int> IdCuentaDifPerd, int tercero, string empresas, string documentos, string fechaIni, string fechaFin)
        {
            try
            {
                return new Common().CalcularDiferenciaCambioByNota(IdCuentaDifGan, IdCuentaDifPerd, tercero, empresas, documentos, fechaIni, fechaFin);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CalcularDiferenciaCambioByNota", exc.StackTrace), exc.Message);
            }
        }

        public string CodigoImpresoraGet(string Driver, string NomImpresora)
        {
            try
            {
                return new Common().CodigoImpresoraGet(Driver, NomImpresora);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CodigoImpresoraGet", exc.StackTrace), exc.Message);
            }
        }

        public decimal[] AnticipoYSalodByDoc(int IdEncab)
        {
            try
            {
                return new Common().AnticipoYSalodByDoc(IdEncab);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "AnticipoYSalodByDoc", exc.StackTrace), exc.Message);
            }
        }


        public decimal SalodByTerc(string TipoIdent, string Identi, Nullable<int> IdTerc)
        {
            try
            {
                return new Common().SalodByTerc(TipoIdent, Identi, IdTerc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SalodByTerc", exc.StackTrace), exc.Message);
            }
        }

        public int TrasladarTerceros(string idDocs, string fechaIni, string fechaFin, int TerceroAnterior, int TerceroNuevo)
        {
            try
            {
                return new Common().TrasladarTerceros(idDocs, fechaIni, fechaFin, TerceroAnterior, TerceroNuevo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "TrasladarTerceros", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.HistClinControlPaciente_Result> HistClinControlPaciente(string fechaIni, string fechaFin, Nullable<int> IdCliente)
        {
            try
            {
                return new Common().HistClinControlPaciente(fechaIni, fechaFin, IdCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistClinControlPaciente", exc.StackTrace), exc.Message);
            }
        }

        public System.Collections.Generic.List<Lansazo.DataAccess.HistClinEvolucion_Result> HistClinEvolucion(string fechaIni, string fechaFin, Nullable<int> IdCliente)
        {
            try
            {
                return new Common().HistClinEvolucion(fechaIni, fechaFin, IdCliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistClinEvolucion", exc.StackTrace), exc.Message);
            }
        }
    }
}
