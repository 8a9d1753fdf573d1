using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_EncabezadosCont
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VExtractoCuentaGet?idInmueble={idInmueble}&periodIni={periodIni}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VEncabezadosCont_NoRef> VExtractoCuentaGet(int idInmueble, DateTime periodIni);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "EncabezadosContSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosContSaveChanges_CREATE(Encabezados_Cont_NoRef encCont);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "EncabezadosContSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosContSaveChanges_UPDATE(Encabezados_Cont_NoRef encCont);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "EncabezadosContSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 EncabezadosContSaveChanges_DELETE(Encabezados_Cont_NoRef encCont);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosContGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_Cont_NoRef> EncabezadosContGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Encabezados_ContEspecialGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Encabezados_ContEspecial_NoRef> Encabezados_ContEspecialGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_ContEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContEspecialSaveChanges_CREATE(Encabezados_ContEspecial_NoRef encContEsp);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Encabezados_ContEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContEspecialSaveChanges_UPDATE(Encabezados_ContEspecial_NoRef encContEsp);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Encabezados_ContEspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContEspecialSaveChanges_DELETE(Encabezados_ContEspecial_NoRef encContEsp);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GenerarRetenciones?idEncab={idEncab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<DataAccess.GenerarRetenciones_Result_NoRef> GenerarRetenciones(int idEncab);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_ContVariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContVariosSaveChanges_CREATE(List<Encabezados_Cont_NoRef> enc);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Encabezados_ContVariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContVariosSaveChanges_UPDATE(List<Encabezados_Cont_NoRef> enc);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Encabezados_ContVariosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Encabezados_ContVariosSaveChanges_DELETE(List<Encabezados_Cont_NoRef> enc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EncabezadosCont_CopiarEstadoCuenta?idencab={idencab}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<GetEstadoCuenta_Result_NoRef> EncabezadosCont_CopiarEstadoCuenta(int idencab);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Encabezados_ContByDoc", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "AbonaDocCrucesGet?idencabcont={idencabcont}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<VIdAbonaCruces_NoRef> AbonaDocCrucesGet(int idencabcont);
    }
}
