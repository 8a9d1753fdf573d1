using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_MediosMagneticos
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosNumColFillCombos?IdFormato={IdFormato}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> MediosNumColFillCombos(int IdFormato);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MediosMag_IncluirMovContablesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_IncluirMovContablesSaveChanges_CREATE(MediosMag_IncluirMovContables_NoRef movCont);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_ConvencionesFind?todos={todos}&idconvencion={idconvencion}&tipo={tipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_Convenciones_NoRef> MediosMag_ConvencionesFind(bool todos, string idconvencion, string tipo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosVersionesFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VersionesMediosUI> MediosVersionesFillCombos();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MediosMag_CuentasFormatoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasFormatoSaveChanges_CREATE(MediosMag_CuentasFormato_NoRef medCuen);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MediosMag_CuentasFormatoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasFormatoSaveChanges_UPDATE(MediosMag_CuentasFormato_NoRef medCuen);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MediosMag_CuentasFormatoSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasFormatoSaveChanges_DELETE(MediosMag_CuentasFormato_NoRef medCuen);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosConceptosFillCombos?idFormato={idFormato}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VersionesMediosUI> MediosConceptosFillCombos(int idFormato);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosConceptosFillCombosById?idConceptos={idConceptos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VersionesMediosUI> MediosConceptosFillCombosById(string idConceptos);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_CuentasFormatosFind?todos={todos}&IdVersion={IdVersion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_CuentasFormato_NoRef> MediosMag_CuentasFormatosFind(bool todos, string IdVersion);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosMag_CuentasEspecialesFind?todos={todos}&IdVersion={IdVersion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<MediosMag_Cuentas_Especiales_NoRef> MediosMag_CuentasEspecialesFind(bool todos, string IdVersion);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "MediosMag_CuentasEspecialesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges_CREATE(MediosMag_Cuentas_Especiales_NoRef cuenEsp);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "MediosMag_CuentasEspecialesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges_UPDATE(MediosMag_Cuentas_Especiales_NoRef cuenEsp);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "MediosMag_CuentasEspecialesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI MediosMag_CuentasEspecialesSaveChanges_DELETE(MediosMag_Cuentas_Especiales_NoRef cuenEsp);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "MediosFormatosFillCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VersionesMediosUI> MediosFormatosFillCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "VMediosMagnet_CuentasGet?idCuenta={idCuenta}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VMediosMag_Cuent_NoRef> VMediosMagnet_CuentasGet(int idCuenta);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetMediosMagneticos?IdVersion={IdVersion}&fechaIni={fechaIni}&fechaFin={fechaFin}&empresas={empresas}&docsExc={docsExc}&tercero={tercero}&IdCliEx={IdCliEx}&detallar={detallar}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.List<GetMediosMagneticos_Result_NoRef> GetMediosMagneticos(int IdVersion, string fechaIni, string fechaFin, string empresas, string docsExc, string tercero, string IdCliEx, bool detallar);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetMediosXML", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        System.Collections.Generic.Dictionary<string, string> GetMediosXML(List<GetMediosMagneticos_Result_NoRef> res, VersionesMediosUI Version, DateTime fechaIni, DateTime fechaFin, DateTime fechaEnv, string year, int concept);
    }
}
