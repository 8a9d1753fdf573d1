/*
 * Declares a WCF REST contract whose operations return inventory result records as JSON. Four
 * synchronous GET operations bind their arguments by name from query-string variables in each
 * UriTemplate. One POST operation uses the asynchronous Begin/End pattern and reads its arguments
 * from a wrapped JSON body.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using Lansazo.DataAccess;


namespace Lansazo.WcfService
{
    /// <summary>
    /// Name sets the contract name exposed in metadata, so clients see ILansazoServiceRest instead
    /// of the interface name, and generated proxies depend on it.
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]

    public interface IZSR_InventariosExistencias
    {
        /// <summary>
        /// Every argument is a string, so flags such as esBodega and ids such as IdBodega arrive as
        /// raw text, and any parsing is left to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ExistenciasPorLotesFind?fecha={fecha}&lote={lote}&empresas={empresas}&IdInventario={IdInventario}&IdBodega={IdBodega}&IdLote={IdLote}&esBodega={esBodega}&esSerial={esSerial}&esSinExist={esSinExist}&esMaximos={esMaximos}",
            ResponseFormat = WebMessageFormat.Json,
            RequestFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest
            )]
        IEnumerable<GetInvKardexPorLote_Result_NoRef> ExistenciasPorLotesFind(string fecha, string lote, string empresas, string IdInventario, string IdBodega, string IdLote, string esBodega, string esSerial, string esSinExist, string esMaximos);

        /// <summary>
        /// Here lote and actLote are bool, so WCF converts the query text before the method runs,
        /// and text that is not a valid Boolean fails binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ExistenciasPorLotesCombo?fecha={fecha}&lote={lote}&empresas={empresas}&IdInventario={IdInventario}&actLote={actLote}",
            ResponseFormat = WebMessageFormat.Json,
            RequestFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest
            )]
        IEnumerable<EntidadBaseUI> ExistenciasPorLotesCombo(string fecha, bool lote, string empresas, string IdInventario, bool actLote);

        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ExistenciasPorInventariosFind?fechaIni={fechaIni}&fechaFin={fechaFin}&idInventario={idInventario}&idEmpresa={idEmpresa}&Lote={Lote}&bodega={bodega}&esLote={esLote}",
            ResponseFormat = WebMessageFormat.Json,
            RequestFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest
            )]
        IEnumerable<GetKardexInventario_Result_NoRef> ExistenciasPorInventariosFind(string fechaIni, string fechaFin, string idInventario, string idEmpresa, string Lote, string bodega, string esLote);

        /// <summary>
        /// Lote and sinMovi bind as bool and esLote as int, so a non-numeric esLote or a bad flag
        /// is rejected during binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            UriTemplate = "ExistenciasPorInventariosFindAgrupados?fechaIni={fechaIni}&fechaFin={fechaFin}&idInventario={idInventario}&idEmpresa={idEmpresa}&Lote={Lote}&bodega={bodega}&esLote={esLote}&IdAgrup={IdAgrup}&sinMovi={sinMovi}",
            ResponseFormat = WebMessageFormat.Json,
            RequestFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest
            )]
        IEnumerable<GetKardexInventarioPorAgrupaciones_Result_NoRef> ExistenciasPorInventariosFindAgrupados(string fechaIni, string fechaFin, string idInventario, string idEmpresa, bool Lote, string bodega, int esLote, string IdAgrup, bool sinMovi);

        /// <summary>
        /// AsyncPattern pairs this with EndExistenciasPorInventariosFind_Async. Only the parameters
        /// before callback and asyncStatus form the request, read as named members of the wrapped
        /// JSON body.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        [WebInvoke(Method = "POST",
            UriTemplate = "BeginExistenciasPorInventariosFind_Async",
            ResponseFormat = WebMessageFormat.Json,
            RequestFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest
            )]
        IAsyncResult BeginExistenciasPorInventariosFind_Async(string fechaIni, string fechaFin, string idInventario, string idEmpresa, bool Lote, string IdBodega, AsyncCallback callback, object asyncStatus);
        /// <summary>
        /// This has no OperationContract because WCF treats it as the completion half of the Begin
        /// operation. It takes the IAsyncResult that Begin returned and yields the response
        /// records.
        /// </summary>
        IEnumerable<GetKardexInventario_Result_NoRef> EndExistenciasPorInventariosFind_Async(IAsyncResult result);
    }
}
