/*
 * Declares stock queries: by lot with warehouse, serial, no-stock and limit flags; a lot combo; a
 * kardex per item over a date range; the same kardex by grouping; and an asynchronous form of the
 * item kardex query.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    #region Interfaz
    /// <summary>
    /// Stock level queries by lot, item and grouping, in the shared ILansazoService contract.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_InventariosExistencias
    {

        [OperationContract]
        IEnumerable<GetInvKardexPorLote_Result> ExistenciasPorLotesFind(string fecha, bool lote, string empresas, int? IdInventario, int? IdBodega, 
            int? IdLote, bool EsBodega, bool esSerial, bool esSinExist, bool esMaximos);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ExistenciasPorLotesCombo(DateTime? fecha, bool lote, string empresas, int? IdInventario, bool actLote);

        /// <summary>
        /// Lote is a bool while esLote is an int, so the two must not be swapped when calling.
        /// </summary>
        [OperationContract]
        IEnumerable<GetKardexInventario_Result> ExistenciasPorInventariosFind(string fechaIni,
        string fechaFin, int? idInventario, string idEmpresa, bool Lote, int? bodega, int esLote );

        [OperationContract]
        IEnumerable<GetKardexInventarioPorAgrupaciones_Result> ExistenciasPorInventariosFindAgrupados(string fechaIni,
        string fechaFin, int? idInventario, string idEmpresa, bool Lote, int? bodega, int esLote, int? IdAgrup, bool sinMov);

        /// <summary>
        /// With AsyncPattern set, WCF pairs this Begin method with the End method below and exposes
        /// them as one operation named ExistenciasPorInventariosFind_Async. For that reason the End
        /// method carries no OperationContract. Unlike the synchronous query it takes no esLote
        /// argument.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginExistenciasPorInventariosFind_Async(string fechaIni,
            string fechaFin, int? idInventario, string idEmpresa, bool Lote, int? IdBodega, AsyncCallback callback, object asyncStatus);

        /// <summary>
        /// Must keep this matching name and receive the IAsyncResult returned by the Begin call.
        /// Its return type is what the operation's reply carries.
        /// </summary>
        IEnumerable<GetKardexInventario_Result> EndExistenciasPorInventariosFind_Async(IAsyncResult result);

    }

    #endregion
}
