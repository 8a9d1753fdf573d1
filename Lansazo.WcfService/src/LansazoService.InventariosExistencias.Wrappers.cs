/*
 * Stock and kardex queries by lot, by inventory item and by grouping are forwarded to Common. An
 * asynchronous Begin/End pair is also offered for the per-item kardex. Dates arrive as strings in
 * the find operations but as DateTime? in the lot combo. Nullable ids such as IdInventario or
 * bodega are passed through unchanged. Each call uses a new Common and turns any exception into a
 * logged LansazoException fault.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_InventariosExistencias that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// All ten arguments reach Common in the order they are declared here. Several neighbouring
        /// parameters are bools, so swapping two of them still compiles but changes the query that
        /// runs.
        /// </summary>
        public IEnumerable<GetInvKardexPorLote_Result> ExistenciasPorLotesFind(string fecha, bool lote, string empresas, int? IdInventario, int? IdBodega, int? IdLote, bool EsBodega, bool esSerial, bool esSinExist, bool esMaximos)
        {
            try
            {
                return new Common().ExistenciasPorLotesFind(fecha, lote, empresas, IdInventario, IdBodega, IdLote, EsBodega, esSerial, esSinExist, esMaximos);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ExistenciasPorLotesFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// fecha may be null. It is forwarded as is, together with the actLote flag.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ExistenciasPorLotesCombo(DateTime? fecha, bool lote, string empresas, int? IdInventario, bool actLote)
        {
            try
            {
                return new Common().ExistenciasPorLotesCombo(fecha, lote, empresas, IdInventario, actLote);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ExistenciasPorLotesCombo", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// esLote is an int here while Lote is a bool. Both are forwarded unchanged, and Common
        /// gives them their meaning.
        /// </summary>
        public IEnumerable<GetKardexInventario_Result> ExistenciasPorInventariosFind(string fechaIni, string fechaFin, int? idInventario, string idEmpresa, bool Lote, int? bodega, int esLote)
        {
            try
            {
                return new Common().ExistenciasPorInventariosFind(fechaIni, fechaFin, idInventario, idEmpresa, Lote, bodega, esLote);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ExistenciasPorInventariosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes the same arguments as ExistenciasPorInventariosFind plus IdAgrup and sinMov, and
        /// returns grouped kardex rows instead of plain ones.
        /// </summary>
        public IEnumerable<GetKardexInventarioPorAgrupaciones_Result> ExistenciasPorInventariosFindAgrupados(string fechaIni, string fechaFin, int? idInventario, string idEmpresa, bool Lote, int? bodega, int esLote, int? IdAgrup, bool sinMov)
        {
            try
            {
                return new Common().ExistenciasPorInventariosFindAgrupados(fechaIni, fechaFin, idInventario, idEmpresa, Lote, bodega, esLote, IdAgrup, sinMov);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "ExistenciasPorInventariosFindAgrupados", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Starts the kardex query and returns the IAsyncResult that Common produces. Unlike the
        /// synchronous find, it takes no esLote. Only an exception thrown while starting the query
        /// is caught here.
        /// </summary>
        public IAsyncResult BeginExistenciasPorInventariosFind_Async(string fechaIni, string fechaFin, int? idInventario, string idEmpresa, bool Lote, int? IdBodega, AsyncCallback callback, object asyncStatus)
        {
            try
            {
                return new Common().BeginExistenciasPorInventariosFind_Async(fechaIni, fechaFin, idInventario, idEmpresa, Lote, IdBodega, callback, asyncStatus);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "BeginExistenciasPorInventariosFind_Async", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Builds a new Common instead of reusing the one from Begin. Ending the query therefore
        /// depends on what result carries, or on state not tied to a Common instance.
        /// </summary>
        public IEnumerable<GetKardexInventario_Result> EndExistenciasPorInventariosFind_Async(IAsyncResult result)
        {
            try
            {
                return new Common().EndExistenciasPorInventariosFind_Async(result);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // This fault names EndExistenciasPorInventariosFind_Async, so the log shows
                // whether starting or completing the query failed.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EndExistenciasPorInventariosFind_Async", exc.StackTrace), exc.Message);
            }
        }
    }
}
