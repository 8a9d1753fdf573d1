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
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillsCombosbyBasic?tipoClientes={tipoClientes}&disable={disable}&esOcul={esOcul}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.CombosUI> ClientesFillsCombosbyBasic(string tipoClientes, bool disable, bool esOcul = false);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillCombosDocs?tipoClientes={tipoClientes}&campo={campo}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.ClientesUI> ClientesFillCombosDocs(string tipoClientes, string campo);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillCombosEmps", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ClientesUI> ClientesFillCombosEmps();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesDireccionesFillCombos?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ClientesDirUI> ClientesDireccionesFillCombos(string idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesContactosFillCombos?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ClientesDirUI> ClientesContactosFillCombos(string idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillCombosDocsById?idCliente={idCliente}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<ClientesUI> ClientesFillCombosDocsById(int idCliente, bool disable);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesFillCombosById?idCliente={idCliente}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.EntidadBaseUI> ClientesFillCombosById(string idCliente, bool disable);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesEmpleadosFillCombos?TipoCliente={TipoCliente}&disable={disable}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombos(string TipoCliente, bool disable);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesEmpleadosFillCombosById?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EmpleadosIU> ClientesEmpleadosFillCombosById(string idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesTiposFillsCombos();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposSelect?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> ClientesTiposSelect(int idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesResFiscalSelect?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.CombosUI4> ClientesResFiscalSelect(int idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTipoTributoSelect?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.CombosUI4> ClientesTipoTributoSelect(int idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesTiposFind?idTipoCliente={idTipoCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.Clientes_Tipos_NoRef> ClientesTiposFind(string idTipoCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesDeleteAll?idCli={idCli}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ModificacionUI_V2 ClientesDeleteAll(int idCli);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesEspecialGet?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Especial_NoRef> ClientesEspecialGet(int idCliente);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesContactosGet?idCliente={idCliente}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Clientes_Contactos_NoRef> ClientesContactosGet(int idCliente);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesContactosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesContactosSaveChanges_CREATE(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "ClientesContactosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesContactosSaveChanges_UPDATE(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "ClientesContactosSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesContactosSaveChanges_DELETE(Lansazo.DataAccess.Clientes_Contactos_NoRef cliCont);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesDireccionesFind?todos={todos}&codigo={codigo}&clitipos={clitipos}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Lansazo.DataAccess.VClientesDir_Det_NoRef> ClientesDireccionesFind(bool todos, string codigo, string clitipos);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "ClientesInventariosCuposFind?todos={todos}&idCli={idCli}&idInv={idInv}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VClientesInvCupos_NoRef> ClientesInventariosCuposFind(bool todos, string idCli, string idInv);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ClientesDirSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        ModificacionUI_V2 ClientesDirSaveChanges_CREATE(Lansazo.DataAccess.Clientes_Direcciones_NoRef dir);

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
