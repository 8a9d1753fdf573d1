/*
 * The forty-three operations here share one shape: a new Common object per request, parameters
 * forwarded in their declared order, and the result returned untouched. Since nothing is kept
 * between calls, these methods hold no state of their own and need no call order. On failure the
 * catch block first writes a log entry built from exc.ToErrorString() and only then throws
 * FaultException<LansazoException>. That fault's detail records the message, the error string, a
 * literal operation name and the stack trace, and its reason is exc.Message.
 */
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
                // The logging call runs first so the failure is recorded on the server; if it
                // throws, that new exception leaves the method instead of the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EspecialesTituloFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// esTi is handed over exactly as received from the client; this layer neither checks it
        /// for null nor copies it before the call.
        /// </summary>
        public bool EspecialesTituloSaveChanges(Lansazo.DataAccess.Especiales_Titulo esTi)
        {
            try
            {
                return new Common().EspecialesTituloSaveChanges(esTi);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal "EspecialesTituloSaveChanges" identifies the operation in the fault
                // detail and has to be kept in step with the method name on any rename.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EspecialesTituloSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The boolean reaches the client directly: false is an ordinary answer, and only an
        /// exception produces a fault.
        /// </summary>
        public bool BasicTieneFind(int idinterface)
        {
            try
            {
                // A new Common is built on every call and dropped afterwards, so nothing from one
                // request is reused by the next.
                return new Common().BasicTieneFind(idinterface);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "BasicTieneFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// idCliente1 is nullable while idDocumento and idInventario are not, so only that argument
        /// can arrive as null from a caller.
        /// </summary>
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

        /// <summary>
        /// fechaCorte arrives as a string and is not parsed here. Any parsing, and any failure it
        /// raises, happens inside Common and reaches the catch below.
        /// </summary>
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

        /// <summary>
        /// Nine parameters sit side by side, seven of them Nullable&lt;int&gt;. Because so many
        /// share a type, a positional mismatch with Common's signature would compile without
        /// complaint.
        /// </summary>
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

        /// <summary>
        /// cuentaIni and cuentaFin are strings, so any range comparison between them happens in
        /// Common; this layer does not check that the start precedes the end.
        /// </summary>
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

        /// <summary>
        /// Returns Common's bool as it is. A false result is not turned into a fault, so callers
        /// have to test the value themselves.
        /// </summary>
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

        /// <summary>
        /// This is the only parameterless operation in the file. The int is not cached; every
        /// request obtains it anew through a fresh Common.
        /// </summary>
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

        /// <summary>
        /// idCont is a non-nullable int, and the true or false answer is relayed unchanged.
        /// </summary>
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
                // exc.StackTrace is read inside the catch, so it describes the path from where the
                // exception was raised up to this method, not this throw statement.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ActulizarAbondaDoc", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Fifteen parameters are forwarded by position, including adjacent bools (esDetail,
        /// conDcto, conIva, sinRecaudo) and several ints (Tipo, recCont, tipoComiVenta). Swapped
        /// arguments of the same type would still compile.
        /// </summary>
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
                // If Common returns a lazily evaluated sequence, it is enumerated during reply
                // serialization after this method has returned, so errors raised then skip this
                // catch.
                return new Common().GetAbonaComi(IdAbona, esConIva);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "GetAbonaComi", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes the same fifteen parameters as GetComisiones, in the same order, but forwards them
        /// to Common.GetInformeDetallado and returns an IEnumerable.
        /// </summary>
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

        /// <summary>
        /// IdInventario is nullable, unlike the int identifiers of ValorUnitarioPorCostoPromedio; a
        /// null is passed on unchanged.
        /// </summary>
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

        /// <summary>
        /// campoBase and campoUpd are forwarded verbatim along with the date and id strings, and
        /// the int Common returns is passed back unmodified.
        /// </summary>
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

        /// <summary>
        /// cuentaAnterior and cuentaNueva are adjacent ints, so swapping them at a call site
        /// compiles, and nothing here checks that they differ.
        /// </summary>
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

        /// <summary>
        /// listDocs and listReg are single strings, not collections; this wrapper does not split or
        /// check them.
        /// </summary>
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

        /// <summary>
        /// Dictionary&lt;int[], string&gt; compares its keys by array reference, so a lookup with a
        /// new array holding the same numbers finds no entry. The dictionary is forwarded as
        /// received.
        /// </summary>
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

        /// <summary>
        /// The two account ids are nullable while tercero is a plain int, so a caller can leave out
        /// either account but always supplies tercero.
        /// </summary>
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

        /// <summary>
        /// Both strings go to Common untouched, and a null Driver or NomImpresora is not rejected
        /// at this layer.
        /// </summary>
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

        /// <summary>
        /// The decimal[] from Common is returned as it is; its length and contents are not checked
        /// here.
        /// </summary>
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


        /// <summary>
        /// Two strings and a nullable int are forwarded together, and this wrapper does not require
        /// any one of them to be set.
        /// </summary>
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

        /// <summary>
        /// Has the same shape as TrasladarCuentas and TrasladarInventarios: document ids, a date
        /// range, then the old and new ints. Those two ints are adjacent and unchecked.
        /// </summary>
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

        /// <summary>
        /// Takes the same parameters as HistClinEvolucion; the two differ only in the Common method
        /// called and the result type.
        /// </summary>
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

        /// <summary>
        /// Returns IEnumerable rather than List, so the deferred-enumeration caveat applies: errors
        /// raised while a lazy sequence is read for the reply fall outside this catch.
        /// </summary>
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

        /// <summary>
        /// Shares its parameter list and result type with GetArqueoCajaByPc. Only the Common method
        /// differs, so the operation name in a fault's detail is what tells the two apart.
        /// </summary>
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

        /// <summary>
        /// This operation returns nothing, so the client learns of success only from the absence of
        /// a fault.
        /// </summary>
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

        /// <summary>
        /// Is the counterpart of bloqueardocumentos with the same string input. Each call uses its
        /// own Common, so the two share no state at this layer.
        /// </summary>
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

        /// <summary>
        /// check is a bare bool forwarded as the last argument, and this wrapper gives it no
        /// meaning of its own.
        /// </summary>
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

        /// <summary>
        /// Either id may be null, and this wrapper forwards both without requiring at least one.
        /// </summary>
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

        /// <summary>
        /// Its fifteen parameters tie with the commission queries for the longest list in this
        /// file. fecha, fechaIniR and fechaFinR are three separate strings, so their order has to
        /// match Common's signature.
        /// </summary>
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

        /// <summary>
        /// esDetallado is non-nullable and always carries a value, while the nullable ids pass
        /// through as null when the client leaves them out.
        /// </summary>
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

        /// <summary>
        /// tipo and IdEncab are adjacent Nullable&lt;int&gt; values forwarded by position, so their
        /// order has to match Common's.
        /// </summary>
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

        /// <summary>
        /// All five parameters are strings, including the dates and account codes, and no parsing
        /// or range check happens here.
        /// </summary>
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

        /// <summary>
        /// Has the parameters of GetMayorYBalances plus two optional ids appended; nulls for those
        /// are forwarded unchanged.
        /// </summary>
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

        /// <summary>
        /// Its five string parameters follow the same order as GetMayorYBalances despite the
        /// different capitalisation; names play no part in positional forwarding.
        /// </summary>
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

        /// <summary>
        /// InventarioAnterior and InventarioNuevo are adjacent ints, and nothing here checks that
        /// they differ.
        /// </summary>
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

        /// <summary>
        /// IdIventario may be null, and the decimal[] result is relayed without its contents being
        /// inspected.
        /// </summary>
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

        /// <summary>
        /// Unlike the string dates elsewhere in this file, fechaIni and fechaFin are DateTime
        /// values, so a client cannot send free text for them; idInv, by contrast, is a string.
        /// </summary>
        public decimal SaldoVentasClientesPorProducto(System.DateTime fechaIni, System.DateTime fechaFin, string idInv, int idCli, int idMov)
        {
            try
            {
                return new Common().SaldoVentasClientesPorProducto(fechaIni, fechaFin, idInv, idCli, idMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal name is the only part of this catch block that differs from method
                // to method; everything else is identical throughout the file.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SaldoVentasClientesPorProducto", exc.StackTrace), exc.Message);
            }
        }
    }
}
