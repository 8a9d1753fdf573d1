/*
 * These inventory stock queries turn REST text into typed ids, flags and dates. Each method then
 * calls Common on a new instance and copies each returned row into a _NoRef type. Any exception,
 * parse failures included, is shown through Errors.MsgBox under the method's name, and the caller
 * gets null. Begin and End form a pair with no shared state: each one creates its own Common, so
 * the pending call travels only in the IAsyncResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    // IZSR_InventariosExistencias operations, written in the pattern of the
    // Common wrappers in LansazoServiceRest.Nomina.CentrosCostos.cs and LansazoServiceRest.Generales.EstadoResultados.cs: the REST parameters
    // arrive as text, an empty text is passed as null, and the Common method of the same name does
    // the work.
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Only idInventario, Lote, bodega and esLote are converted here; fechaIni, fechaFin and
        /// idEmpresa reach Common as text.
        /// </summary>
        public IEnumerable<GetKardexInventario_Result_NoRef> ExistenciasPorInventariosFind(string fechaIni, string fechaFin, string idInventario, string idEmpresa, string Lote, string bodega, string esLote)
        {
            try
            {
                var db = new Common();
                int? _idInventario = string.IsNullOrEmpty(idInventario) ? null : Convert.ToInt32(idInventario);
                // Convert.ToBoolean accepts "true" or "false" in any case and throws
                // FormatException on other text such as "1". Empty text gives false without any
                // parsing, because && stops early.
                bool _lote = !string.IsNullOrEmpty(Lote) && Convert.ToBoolean(Lote);
                int? _bodega = string.IsNullOrEmpty(bodega) ? null : Convert.ToInt32(bodega);
                // An empty esLote becomes 0 rather than null, since this parameter is a plain int;
                // the text "2" becomes 2.
                int _esLote = string.IsNullOrEmpty(esLote) ? 0 : Convert.ToInt32(esLote);
                // ToList reads all rows inside the try, so a failure while reading is caught here
                // and does not surface after the method returns.
                return db.ExistenciasPorInventariosFind(fechaIni, fechaFin, _idInventario, idEmpresa, _lote, _bodega, _esLote)
                    .Select(x => new GetKardexInventario_Result_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                // The error is shown and then swallowed, so the caller sees only a null answer.
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ExistenciasPorInventariosFind", ""));
                return null;
            }
        }

        // Only errors raised while starting the call are caught here; the rows are read in End.
        public IAsyncResult BeginExistenciasPorInventariosFind_Async(string fechaIni, string fechaFin, string idInventario, string idEmpresa, bool Lote, string IdBodega, AsyncCallback callback, object asyncStatus)
        {
            try
            {
                var db = new Common();
                // Lote arrives as a bool here, unlike the text flag of the synchronous search, so
                // only the two ids are parsed.
                int? _idInventario = string.IsNullOrEmpty(idInventario) ? null : Convert.ToInt32(idInventario);
                int? _idBodega = string.IsNullOrEmpty(IdBodega) ? null : Convert.ToInt32(IdBodega);
                // The IAsyncResult from Common is returned as is. The caller must hand it to
                // EndExistenciasPorInventariosFind_Async to get the rows.
                return db.BeginExistenciasPorInventariosFind_Async(fechaIni, fechaFin, _idInventario, idEmpresa, Lote, _idBodega, callback, asyncStatus);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "BeginExistenciasPorInventariosFind_Async", ""));
                return null;
            }
        }

        public IEnumerable<GetKardexInventario_Result_NoRef> EndExistenciasPorInventariosFind_Async(IAsyncResult result)
        {
            try
            {
                // This is a different Common from the one used in Begin; only result links the two
                // calls.
                var db = new Common();
                IEnumerable<GetKardexInventario_Result> filas = db.EndExistenciasPorInventariosFind_Async(result);
                // A null from Common stays null instead of becoming an empty list; any other
                // sequence is copied and materialized inside the try.
                return filas == null ? null : filas.Select(x => new GetKardexInventario_Result_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "EndExistenciasPorInventariosFind_Async", ""));
                return null;
            }
        }

        public IEnumerable<GetKardexInventarioPorAgrupaciones_Result_NoRef> ExistenciasPorInventariosFindAgrupados(string fechaIni, string fechaFin, string idInventario, string idEmpresa, bool Lote, string bodega, int esLote, string IdAgrup, bool sinMovi)
        {
            try
            {
                var db = new Common();
                int? _idInventario = string.IsNullOrEmpty(idInventario) ? null : Convert.ToInt32(idInventario);
                int? _bodega = string.IsNullOrEmpty(bodega) ? null : Convert.ToInt32(bodega);
                // Lote, esLote and sinMovi arrive already typed and pass through unchanged; only
                // the inventory, warehouse and grouping ids are parsed from text.
                int? _idAgrup = string.IsNullOrEmpty(IdAgrup) ? null : Convert.ToInt32(IdAgrup);
                return db.ExistenciasPorInventariosFindAgrupados(fechaIni, fechaFin, _idInventario, idEmpresa, Lote, _bodega, esLote, _idAgrup, sinMovi)
                    .Select(x => new GetKardexInventarioPorAgrupaciones_Result_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ExistenciasPorInventariosFindAgrupados", ""));
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> ExistenciasPorLotesCombo(string fecha, bool lote, string empresas, string IdInventario, bool actLote)
        {
            try
            {
                var db = new Common();
                // Convert.ToDateTime reads the text with the current culture, so the order of day
                // and month depends on the server's settings. Text it cannot parse throws, and the
                // answer is null.
                DateTime? _fecha = string.IsNullOrEmpty(fecha) ? null : Convert.ToDateTime(fecha);
                int? _idInventario = string.IsNullOrEmpty(IdInventario) ? null : Convert.ToInt32(IdInventario);
                // empresas is passed on as raw text, and the EntidadBaseUI items from Common are
                // returned without copying.
                return db.ExistenciasPorLotesCombo(_fecha, lote, empresas, _idInventario, actLote);
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ExistenciasPorLotesCombo", ""));
                return null;
            }
        }

        public IEnumerable<GetInvKardexPorLote_Result_NoRef> ExistenciasPorLotesFind(string fecha, string lote, string empresas, string IdInventario, string IdBodega, string IdLote, string esBodega, string esSerial, string esSinExist, string esMaximos)
        {
            try
            {
                var db = new Common();
                // Each of the five flags becomes false on empty text. "true" and "false" parse in
                // any case, and any other text throws, which makes the whole answer null.
                bool _lote = !string.IsNullOrEmpty(lote) && Convert.ToBoolean(lote);
                int? _idInventario = string.IsNullOrEmpty(IdInventario) ? null : Convert.ToInt32(IdInventario);
                int? _idBodega = string.IsNullOrEmpty(IdBodega) ? null : Convert.ToInt32(IdBodega);
                int? _idLote = string.IsNullOrEmpty(IdLote) ? null : Convert.ToInt32(IdLote);
                bool _esBodega = !string.IsNullOrEmpty(esBodega) && Convert.ToBoolean(esBodega);
                bool _esSerial = !string.IsNullOrEmpty(esSerial) && Convert.ToBoolean(esSerial);
                bool _esSinExist = !string.IsNullOrEmpty(esSinExist) && Convert.ToBoolean(esSinExist);
                bool _esMaximos = !string.IsNullOrEmpty(esMaximos) && Convert.ToBoolean(esMaximos);
                // fecha and empresas reach Common as text. The rows are copied into
                // GetInvKardexPorLote_Result_NoRef and materialized inside the try.
                return db.ExistenciasPorLotesFind(fecha, _lote, empresas, _idInventario, _idBodega, _idLote, _esBodega, _esSerial, _esSinExist, _esMaximos)
                    .Select(x => new GetInvKardexPorLote_Result_NoRef(x)).ToList();
            }
            catch (Exception e)
            {
                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "ExistenciasPorLotesFind", ""));
                return null;
            }
        }
    }
}
