using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Encabezados
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VEncabezadosGetVarios?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezados_NoRef> VEncabezadosGetVarios(string idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VEncabezadosGetEmails?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezados_NoRef> VEncabezadosGetEmails(string idEncab);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosEspecialGet?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EncabezadosEspecial_NoRef> EncabezadosEspecialGet(int idEncab);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosEspecialSaveChanges_CREATE(EncabezadosEspecial_NoRef enc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosEspecialSaveChanges_UPDATE(EncabezadosEspecial_NoRef enc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool EncabezadosEspecialSaveChanges_DELETE(EncabezadosEspecial_NoRef enc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadosFillCombosById?IdEstado={IdEstado}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> EstadosFillCombosById(int IdEstado);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Estados_NoRef> EstadosFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EstadosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Estados_NoRef> EstadosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EstadosSaveChanges_CREATE(Encabezados_Estados_NoRef estado);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EstadosSaveChanges_UPDATE(Encabezados_Estados_NoRef estado);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EstadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EstadosSaveChanges_DELETE(Encabezados_Estados_NoRef estado);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VEncabezadosContFind?todos={todos}&cuentas={cuentas}&clientes={clientes}&ccostos={ccostos}&documentos={documentos}&deducible={deducible}&rangoini={rangoini}&rangofin={rangofin}&fechaini={fechaini}&fechafin={fechafin}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosCont_NoRef> VEncabezadosContFind(bool todos, string cuentas, string clientes, string ccostos, string documentos, string deducible, string rangoini, string rangofin, string fechaini, string fechafin);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosLLavesFind?todos={todos}&documento={documento}&empresa={empresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Llaves_NoRef> EncabezadosLLavesFind(bool todos, string documento, string empresa);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosLLavesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosLLavesSaveChanges_CREATE(Encabezados_Llaves_NoRef llave);
    }
}
