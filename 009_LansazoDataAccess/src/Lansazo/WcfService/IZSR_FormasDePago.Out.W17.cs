using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_FormasDePago
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncPagoDetByIdEncab?idencab={idencab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Encabezados_PagoDet_NoRef> EncPagoDetByIdEncab(int idencab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_FormasPagoGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagosDet_FormasPagoGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_PagosDet_FormasPagoFind?todos={todos}&agrupacion={agrupacion}&tipoTarj={tipoTarj}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagosDet_FormasPagoFind(bool todos, string agrupacion, string tipoTarj, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncPagoDetByPlantillas?idencab={idencab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<EntidadBaseUI2> EncPagoDetByPlantillas(int idencab);
    }
}
