using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of EncabezadosMov: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_EncabezadosMov
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosMovFind?todos={todos}&inventario={inventario}&bodegas={bodegas}&clientes={clientes}&lote={lote}&ccostos={ccostos}&documentos={documentos}&fechaini={fechaini}&fechafin={fechafin}&empleado={empleado}&NumSerial={NumSerial}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosMov_Det_NoRef> EncabezadosMovFind(bool todos, string inventario, string bodegas, string clientes, string lote, string ccostos, string documentos, string fechaini, string fechafin, string empleado, string NumSerial);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosContFind?todos={todos}&cuentas={cuentas}&clientes={clientes}&cbancos={cbancos}&ccostos={ccostos}&documentos={documentos}&deducible={deducible}&rangoini={rangoini}&rangofin={rangofin}&fechaini={fechaini}&fechafin={fechafin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosCont_Det_NoRef> EncabezadosContFind(bool todos, string cuentas, string clientes, string cbancos, string ccostos, string documentos, string deducible, string rangoini, string rangofin, string fechaini, string fechafin);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MovCrucesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool MovCrucesSaveChanges_CREATE(Encabezados_Mov_Cruces_NoRef cruc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MovCrucesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool MovCrucesSaveChanges_UPDATE(Encabezados_Mov_Cruces_NoRef cruc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MovCrucesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool MovCrucesSaveChanges_DELETE(Encabezados_Mov_Cruces_NoRef cruc);

    }
}
