using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of EncabezadosMesas: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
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
