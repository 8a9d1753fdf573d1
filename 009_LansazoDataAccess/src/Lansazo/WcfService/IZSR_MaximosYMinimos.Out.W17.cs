using System;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_MaximosYMinimos
    {
        /// <summary>
        /// Each query variable binds to the parameter of the same name. Typed values such as bool
        /// or int are parsed from the query text, and a value that doesn't parse fails the request
        /// before the method runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosyMinimosFind?" +
            "todos={todos}&" +
            "IdInventario={IdInventario}&" +
            "IdBodega={IdBodega}&" +
            "IdLote={IdLote}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<VMaximosYMinimos_NoRef> MaximosyMinimosFind(bool todos, string IdInventario, string IdBodega, string IdLote);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosyMinimosGet?" +
          "ids={ids}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<VMaximosYMinimos_NoRef> MaximosyMinimosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosyMinimosGetByInventario?" +
         "idInv={idInv}",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json)]
        IEnumerable<Inventarios_MaximosYMinimos_NoRef> MaximosyMinimosGetByInventario(string idInv);

        /// <summary>
        /// Create, update and delete share one URI and differ only by HTTP method, so changing the
        /// template here means changing it on all three.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MaximosyMinimosSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MaximosyMinimosSaveChanges_CREATE(Inventarios_MaximosYMinimos_NoRef maximo);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MaximosyMinimosSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MaximosyMinimosSaveChanges_UPDATE(Inventarios_MaximosYMinimos_NoRef maximo);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MaximosyMinimosSaveChanges", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 MaximosyMinimosSaveChanges_DELETE(Inventarios_MaximosYMinimos_NoRef maximo);

        /// <summary>
        /// The template variable names must match the parameter names as spelled, including
        /// idIventario, so renaming either one breaks the binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosYMinimosDuplicado?" +
            "idIventario={idIventario}&" +
            "idBodega={idBodega}&" +
            "IdLote={IdLote}&" +
            "NumSerial={NumSerial}&" +
            "esBod={esBod}&" +
            "esLot={esLot}&" +
            "esSerial={esSerial}&" +
            "IdMaximo={IdMaximo}",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json)]
        bool MaximosYMinimosDuplicado(int idIventario, string idBodega, string IdLote, string NumSerial, bool esBod, bool esLot, bool esSerial, string IdMaximo);

        [OperationContract]
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.WrappedRequest, UriTemplate = "MaximosYMinimosUpdateAlertas?" +
       "idUsuario={idUsuario}",
           RequestFormat = WebMessageFormat.Json,
           ResponseFormat = WebMessageFormat.Json)]
        Tuple<bool, List<int>, List<int>> MaximosYMinimosUpdateAlertas(int idUsuario);
    }
}
