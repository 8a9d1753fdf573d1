using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their REST wrappers (issue 17); this part stays out of the build until they come in.
    public partial interface IZSR_Clientes
    {
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesDirSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesDirSaveChanges_UPDATE(Clientes_Direcciones_NoRef dir);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesDirSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesDirSaveChanges_DELETE(Clientes_Direcciones_NoRef dir);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesInvCupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesInvCupSaveChanges_CREATE(Clientes_Inventarios_Cupos_NoRef cup);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesInvCupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesInvCupSaveChanges_UPDATE(Clientes_Inventarios_Cupos_NoRef cup);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesInvCupSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesInvCupSaveChanges_DELETE(Clientes_Inventarios_Cupos_NoRef cup);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDiasVencidos?idCliente={idCliente}&fechaActDoc={fechaActDoc}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int GetDiasVencidos(int idCliente, string fechaActDoc);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "CuentasBancosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CuentasBancosSaveChanges_CREATE(Clientes_Empleados_Bancos_NoRef cuenta);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "CuentasBancosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CuentasBancosSaveChanges_UPDATE(Clientes_Empleados_Bancos_NoRef cuenta);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "CuentasBancosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 CuentasBancosSaveChanges_DELETE(Clientes_Empleados_Bancos_NoRef cuenta);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesInvCuposFillCombos?idCli={idCli}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesInvCuposFillCombos(string idCli, bool disable);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "CodigoPostalGet?dir={dir}&city={city}&country={country}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        Task<string> CodigoPostalGet(string dir, int city, int country);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesArchivosGet?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_Archivos> ClientesArchivosGet(string idCliente);
    }
}
