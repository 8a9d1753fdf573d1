using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Empresas
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresaDuplicada?idEmpresad={idEmpresad}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool EmpresaDuplicada(int idEmpresad);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresaRepresentanteContador?IdEmpresa={IdEmpresa}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        String EmpresaRepresentanteContador(int IdEmpresa);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "EmpresaCondEspFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> EmpresaCondEspFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "FacturacionElectronica_TipoEnvioFind?todos={todos}&idTipoEnvio={idTipoEnvio}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.FacturacionElectronica_TipoEnvio_NoRef> FacturacionElectronica_TipoEnvioFind(bool todos, string idTipoEnvio);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "Empresas_FeEspecialGet?id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Empresas_FeEspeciales_NoRef> Empresas_FeEspecialGet(int id);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Empresas_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Empresas_EspecialSaveChanges_CREATE(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Empresas_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Empresas_EspecialSaveChanges_UPDATE(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Empresas_EspecialSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool Empresas_EspecialSaveChanges_DELETE(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp);
    }
}
