/*
 * Thin REST entry points over Common. Each call builds its own Common, turns optional numeric text
 * into int? values, and forwards everything else unchanged. Any exception is reported through
 * Errors.MsgBox under the operation's name, and the caller gets a fallback instead: 0 for integer
 * and decimal results, false for flags, null for lists, sequences and text. The three
 * Contabilizaciones_Costos save operations share one private helper and differ only in the state
 * mark applied to the entity before it is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    // IZSR_Generales operations, written in the pattern of the Common wrappers
    // in LansazoServiceRest.Nomina.CentrosCostos.cs and LansazoServiceRest.Generales.EstadoResultados.cs: the REST parameters arrive as
    // text, an empty text is passed as null, and the Common method of the same name does the work.
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// The six text parameters go to Common untouched, so dates and id lists keep whatever
        /// format the caller sent; a caught failure returns 0, the same value Common itself may
        /// return.
        /// </summary>
        public int ActualizarCampos(string campoBase, string campoUpd, string fechaIni, string fechaFin, string idDocs, string idCuentas)
        {
            try
            {
                var db = new Common();
                return db.ActualizarCampos(campoBase, campoUpd, fechaIni, fechaFin, idDocs, idCuentas);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ActualizarCampos", ""));
                return 0;
            }
        }

        /// <summary>
        /// listDocs and listReg are forwarded as raw text, while idcuenta and idmanejo must already
        /// be integers in the request.
        /// </summary>
        public int ActualizarContab(string listDocs, string listReg, int idcuenta, int idmanejo)
        {
            try
            {
                var db = new Common();
                return db.ActualizarContab(listDocs, listReg, idcuenta, idmanejo);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ActualizarContab", ""));
                return 0;
            }
        }

        /// <summary>
        /// Returns false both when Common reports false and when it throws, so the caller cannot
        /// tell the two apart.
        /// </summary>
        public bool ActulizarAbondaDoc(int idEncab)
        {
            try
            {
                var db = new Common();
                return db.ActulizarAbondaDoc(idEncab);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ActulizarAbondaDoc", ""));
                return false;
            }
        }

        /// <summary>
        /// Returns Common's answer for idinterface, or false when the call throws, following the
        /// same rule as ActulizarAbondaDoc.
        /// </summary>
        public bool BasicTieneFind(int idinterface)
        {
            try
            {
                var db = new Common();
                return db.BasicTieneFind(idinterface);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "BasicTieneFind", ""));
                return false;
            }
        }

        /// <summary>
        /// abonas is handed over as is; its keys are int arrays, which a Dictionary compares by
        /// reference, so a lookup only matches the very array instance used as the key. Text such
        /// as "42" becomes 42, while "4x" throws FormatException and the result is 0.
        /// </summary>
        public int CalcularDiferenciaCambio(string idEncab, Dictionary<int[], string> abonas)
        {
            try
            {
                var db = new Common();
                return db.CalcularDiferenciaCambio(string.IsNullOrEmpty(idEncab) ? null : Convert.ToInt32(idEncab), abonas);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "CalcularDiferenciaCambio", ""));
                return 0;
            }
        }

        /// <summary>
        /// Both account ids are optional text turned into int?, whereas tercero is a required
        /// integer; empresas, documentos and the dates reach Common as text.
        /// </summary>
        public int CalcularDiferenciaCambioByNota(string IdCuentaDifGan, string IdCuentaDifPerd, int tercero, string empresas, string documentos, string fechaIni, string fechaFin)
        {
            try
            {
                var db = new Common();
                int? _idCuentaDifGan = string.IsNullOrEmpty(IdCuentaDifGan) ? null : Convert.ToInt32(IdCuentaDifGan);
                int? _idCuentaDifPerd = string.IsNullOrEmpty(IdCuentaDifPerd) ? null : Convert.ToInt32(IdCuentaDifPerd);
                return db.CalcularDiferenciaCambioByNota(_idCuentaDifGan, _idCuentaDifPerd, tercero, empresas, documentos, fechaIni, fechaFin);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "CalcularDiferenciaCambioByNota", ""));
                return 0;
            }
        }

        #region Contabilizaciones_Costos

        /// <summary>
        /// Each row is copied into a Contabilizaciones_Costos_NoRef; ToList runs inside the try, so
        /// a failing query yields null, not a partial list.
        /// </summary>
        public List<Contabilizaciones_Costos_NoRef> FindContabilizacionesCostos(bool todos, string idcontcosto, string nomcontcosto)
        {
            try
            {
                var db = new Common();
                return db.FindContabilizacionesCostos(todos, idcontcosto, nomcontcosto).Select(x => new Contabilizaciones_Costos_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "FindContabilizacionesCostos", ""));
                return null;
            }
        }

        /// <summary>
        /// A failure returns 0, so a 0 from this call may be either Common's answer or an error.
        /// </summary>
        public int ContabilizacionesCostosMaxima()
        {
            try
            {
                var db = new Common();
                return db.ContabilizacionesCostosMaxima();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ContabilizacionesCostosMaxima", ""));
                return 0;
            }
        }

        /// <summary>
        /// idCont is checked by Common; a thrown exception reads as false, the same answer as a
        /// false from Common.
        /// </summary>
        public bool ContabilizacionesCostosDuplicada(int idCont)
        {
            try
            {
                var db = new Common();
                return db.ContabilizacionesCostosDuplicada(idCont);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ContabilizacionesCostosDuplicada", ""));
                return false;
            }
        }

        // Convert, let the action mark the operation, then save through Common. A failure is
        // logged here and the result is false.
        private bool ApplyContabilizacionesCostosChange(Contabilizaciones_Costos_NoRef cc, Action<Contabilizaciones_Costos> accion)
        {
            try
            {
                // A conversion error from ToEntity is caught below just like a save error.
                Contabilizaciones_Costos contCostos = cc.ToEntity();
                accion(contCostos);
                // A fresh Common is created for the save itself; only the marked entity is passed
                // to it.
                return new Common().ContabilizacionesCostosSaveChanges(contCostos);
            }
            catch (Exception e)
            {
                // All three save operations report under this one name, so the message does not
                // show whether a create, update or delete failed.
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ContabilizacionesCostosSaveChanges", ""));
                return false;
            }
        }

        /// <summary>
        /// CREATE, UPDATE and DELETE differ only in the mark passed to the shared helper:
        /// MarkAsAdded, MarkAsModified or MarkAsDeleted.
        /// </summary>
        public bool ContabilizacionesCostosSaveChanges_CREATE(Contabilizaciones_Costos_NoRef contCostos)
        {
            return ApplyContabilizacionesCostosChange(contCostos, c => c.MarkAsAdded());
        }

        public bool ContabilizacionesCostosSaveChanges_UPDATE(Contabilizaciones_Costos_NoRef contCostos)
        {
            return ApplyContabilizacionesCostosChange(contCostos, c => c.MarkAsModified());
        }

        public bool ContabilizacionesCostosSaveChanges_DELETE(Contabilizaciones_Costos_NoRef contCostos)
        {
            return ApplyContabilizacionesCostosChange(contCostos, c => c.MarkAsDeleted());
        }

        #endregion

        #region Especiales_Titulo

        public List<Especiales_Titulo_NoRef> EspecialesTituloFind(bool todos, string idinterface, string idEspecial)
        {
            try
            {
                var db = new Common();
                return db.EspecialesTituloFind(todos, idinterface, idEspecial).Select(x => new Especiales_Titulo_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "EspecialesTituloFind", ""));
                return null;
            }
        }

        /// <summary>
        /// Same convert, mark-as-added and save sequence as the shared Contabilizaciones_Costos
        /// helper, written inline and reported under its own _CREATE name.
        /// </summary>
        public bool EspecialesTituloSaveChanges_CREATE(Especiales_Titulo_NoRef esTi)
        {
            try
            {
                Especiales_Titulo especial = esTi.ToEntity();
                especial.MarkAsAdded();
                return new Common().EspecialesTituloSaveChanges(especial);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "EspecialesTituloSaveChanges_CREATE", ""));
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Seven optional numeric texts become int? values, for example an empty ajuste becomes
        /// null and idBodega "3" becomes 3; fechaCort and idEmpresas stay as text. A bad number in
        /// any of them throws before Common is called, giving null.
        /// </summary>
        public string GenerarCierreInventario(string fechaCort, string idCliente, string idLote, string idBodega, string idEmpresas, string ajuste, string idInventario, string Agrup1, string Agrup2)
        {
            try
            {
                var db = new Common();
                int? _idCliente = string.IsNullOrEmpty(idCliente) ? null : Convert.ToInt32(idCliente);
                int? _idLote = string.IsNullOrEmpty(idLote) ? null : Convert.ToInt32(idLote);
                int? _idBodega = string.IsNullOrEmpty(idBodega) ? null : Convert.ToInt32(idBodega);
                int? _ajuste = string.IsNullOrEmpty(ajuste) ? null : Convert.ToInt32(ajuste);
                int? _idInventario = string.IsNullOrEmpty(idInventario) ? null : Convert.ToInt32(idInventario);
                int? _agrup1 = string.IsNullOrEmpty(Agrup1) ? null : Convert.ToInt32(Agrup1);
                int? _agrup2 = string.IsNullOrEmpty(Agrup2) ? null : Convert.ToInt32(Agrup2);
                return db.GenerarCierreInventario(fechaCort, _idCliente, _idLote, _idBodega, idEmpresas, _ajuste, _idInventario, _agrup1, _agrup2);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "GenerarCierreInventario", ""));
                return null;
            }
        }

        /// <summary>
        /// Common's sequence is returned without copying; if it is evaluated lazily, errors raised
        /// while the caller enumerates it happen after this method has returned and escape the
        /// catch.
        /// </summary>
        public IEnumerable<AbonaComisionesUI> GetAbonaComi(int IdAbona, bool esConIva)
        {
            try
            {
                var db = new Common();
                return db.GetAbonaComi(IdAbona, esConIva);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "GetAbonaComi", ""));
                return null;
            }
        }

        /// <summary>
        /// cliente, IdSucursal, IdCentroCosto and idDir become int?; fecha, the account range, tipo
        /// and idEmpresa pass through as text, and rows are copied into
        /// GetCarteraMovimientos_Result_NoRef.
        /// </summary>
        public List<GetCarteraMovimientos_Result_NoRef> GetCarteraMovimientos(string fecha, string cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, string IdSucursal, string IdCentroCosto, string idDir)
        {
            try
            {
                var db = new Common();
                int? _cliente = string.IsNullOrEmpty(cliente) ? null : Convert.ToInt32(cliente);
                int? _idSucursal = string.IsNullOrEmpty(IdSucursal) ? null : Convert.ToInt32(IdSucursal);
                int? _idCentroCosto = string.IsNullOrEmpty(IdCentroCosto) ? null : Convert.ToInt32(IdCentroCosto);
                int? _idDir = string.IsNullOrEmpty(idDir) ? null : Convert.ToInt32(idDir);
                return db.GetCarteraMovimientos(fecha, _cliente, cuentaIni, cuentaFin, tipo, idEmpresa, _idSucursal, _idCentroCosto, _idDir)
                    .Select(x => new GetCarteraMovimientos_Result_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "GetCarteraMovimientos", ""));
                return null;
            }
        }

        /// <summary>
        /// Only idProducto, IdCliente and TipoVend are parsed here; idEmpleado and idDocs stay
        /// text, and the remaining typed flags and numbers are forwarded unchanged.
        /// </summary>
        public List<GetComisiones_Result_NoRef> GetComisiones(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, string idProducto, string IdCliente, int Tipo, int recCont, bool esDetail, bool conDcto, bool conIva, bool sinRecaudo, string TipoVend, int tipoComiVenta)
        {
            try
            {
                var db = new Common();
                int? _idProducto = string.IsNullOrEmpty(idProducto) ? null : Convert.ToInt32(idProducto);
                int? _idCliente = string.IsNullOrEmpty(IdCliente) ? null : Convert.ToInt32(IdCliente);
                int? _tipoVend = string.IsNullOrEmpty(TipoVend) ? null : Convert.ToInt32(TipoVend);
                return db.GetComisiones(idEmpresas, fechaIni, fechaFin, idDocs, idEmpleado, _idProducto, _idCliente, Tipo, recCont, esDetail, conDcto, conIva, sinRecaudo, _tipoVend, tipoComiVenta)
                    .Select(x => new GetComisiones_Result_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "GetComisiones", ""));
                return null;
            }
        }

        /// <summary>
        /// Takes the same parameters and conversions as GetComisiones but returns Common's sequence
        /// directly instead of a copied list, so the lazy-evaluation caveat of GetAbonaComi
        /// applies.
        /// </summary>
        public IEnumerable<ReportComisionesDetallado> GetInformeDetallado(string idEmpresas, string fechaIni, string fechaFin, string idDocs, string idEmpleado, string idProducto, string IdCliente, int Tipo, int recCont, bool esDetail, bool conDcto, bool conIva, bool sinRecaudo, string TipoVend, int tipoComiVenta)
        {
            try
            {
                var db = new Common();
                int? _idProducto = string.IsNullOrEmpty(idProducto) ? null : Convert.ToInt32(idProducto);
                int? _idCliente = string.IsNullOrEmpty(IdCliente) ? null : Convert.ToInt32(IdCliente);
                int? _tipoVend = string.IsNullOrEmpty(TipoVend) ? null : Convert.ToInt32(TipoVend);
                return db.GetInformeDetallado(idEmpresas, fechaIni, fechaFin, idDocs, idEmpleado, _idProducto, _idCliente, Tipo, recCont, esDetail, conDcto, conIva, sinRecaudo, _tipoVend, tipoComiVenta);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "GetInformeDetallado", ""));
                return null;
            }
        }

        /// <summary>
        /// An empty IdInventario becomes null; on failure the amount is 0, indistinguishable from a
        /// real 0 result.
        /// </summary>
        public decimal GetCostoActual(string FechaFin, string IdInventario)
        {
            try
            {
                var db = new Common();
                return db.GetCostoActual(FechaFin, string.IsNullOrEmpty(IdInventario) ? null : Convert.ToInt32(IdInventario));
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "GetCostoActual", ""));
                return 0;
            }
        }

        /// <summary>
        /// cuentaAnterior and cuentaNueva arrive as integers, while the document list and dates are
        /// text; 0 is returned on failure.
        /// </summary>
        public int TrasladarCuentas(string idDocs, string fechaIni, string fechaFin, int cuentaAnterior, int cuentaNueva)
        {
            try
            {
                var db = new Common();
                return db.TrasladarCuentas(idDocs, fechaIni, fechaFin, cuentaAnterior, cuentaNueva);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TrasladarCuentas", ""));
                return 0;
            }
        }
    }
}
