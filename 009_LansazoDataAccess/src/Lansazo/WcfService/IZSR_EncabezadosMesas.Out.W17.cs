using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_EncabezadosMesas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMesasGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Mesas_NoRef> EncabezadosMesasGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMesaMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int EncabezadosMesaMaxima();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMesasDuplicada?idMes={idMes}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EncabezadosMesasDuplicada(int idMes);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMesasFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Mesas_NoRef> EncabezadosMesasFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosMesasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosMesasSaveChanges_CREATE(Encabezados_Mesas_NoRef encMesas);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosMesasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosMesasSaveChanges_UPDATE(Encabezados_Mesas_NoRef encMesas);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosMesasSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosMesasSaveChanges_DELETE(Encabezados_Mesas_NoRef encMesas);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MesasFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VMesasEnc_NoRef> MesasFillsCombos();
    }
}
