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
        [WebInvoke(Method = "GET", UriTemplate = "ClientesGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_NoRef> ClientesGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesInvCuposGet?id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Inventarios_Cupos_NoRef> ClientesInvCuposGet(int id);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesCupoInvCheckSaveChanges_CREATE?idCli={idCli}&validarCupo={validarCupo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool ClientesCupoInvCheckSaveChanges_CREATE(int idCli, bool validarCupo);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesSaveChanges_CREATE(Clientes_NoRef cliente);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesSaveChanges_UPDATE(Clientes_NoRef cliente);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesSaveChanges_DELETE(Clientes_NoRef cliente);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesEmpleadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 ClientesEmpleadosSaveChanges_CREATE(Clientes_Empleados_NoRef cliente, bool esClin);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesEmpleadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 ClientesEmpleadosSaveChanges_UPDATE(Clientes_Empleados_NoRef cliente, bool esClin);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesEmpleadosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 ClientesEmpleadosSaveChanges_DELETE(Clientes_Empleados_NoRef cliente, bool esClin);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesDirGet?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Direcciones_NoRef> ClientesDirGet(int idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFind?todos={todos}&regimen={regimen}&tipoIdentificacion={tipoIdentificacion}&ciudad={ciudad}&identificacion={identificacion}&nombre={nombre}&clitipo={clitipo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_NoRef> ClientesFind(bool todos, string regimen, string tipoIdentificacion, string ciudad, string identificacion, string nombre, string clitipo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillsCombos?tipoClientes={tipoClientes}&disable={disable}&esOcul={esOcul}&EsPerso={EsPerso}&idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesFillsCombos(string tipoClientes, bool disable, bool esOcul = false, bool EsPerso = false, string idCliente = null);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "listarClientes_TiposIdent", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Clientes_TiposIdent_NoRef> listarClientes_TiposIdent();

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "insertarClientes_TiposIdent", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void insertarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "actualizarClientes_TiposIdent", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void actualizarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "eliminarClientes_TiposIdent", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        void eliminarClientes_TiposIdent(Clientes_TiposIdent_NoRef pClientes_TiposIdent);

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
