/*
 * Routes the Usuarios lookups and role operations onto HTTP. Every operation in this block is a
 * GET, so none reads a body. Each argument is taken from the query string by its parameter name
 * and converted to that parameter's type before the call. Each result is written as bare JSON.
 * UsuariosRolesPerteneceUpdate and UsuariosRolesPerteneceDeleteAll are GETs as well, so their
 * arguments also travel in the query string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// REST contract of Usuarios: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_Usuarios
    {
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosFillsCombos?todos={todos}&esRol={esRol}&esEspecial={esEspecial}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> UsuariosFillsCombos(bool todos, string esRol, string esEspecial);

        /// <summary>
        /// Takes no arguments and returns CombosUI items, a different item type from the
        /// EntidadBaseUI of UsuariosFillsCombos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosFillsCombosByActivo", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> UsuariosFillsCombosByActivo();

        /// <summary>
        /// idUsuarios is a string, unlike the int idUsuario of the delete and update operations
        /// further down. Clients therefore send it as text in whatever form the implementation
        /// reads.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosRolesPerteneceSelect?idUsuarios={idUsuarios}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<UsuariosRolesPerteneceSelect_Result_NoRef> UsuariosRolesPerteneceSelect(string idUsuarios);

        /// <summary>
        /// idUsuario is text here, not an int. The bool result comes back as a bare JSON true or
        /// false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosActualizarFacConIvaIncl?idUsuario={idUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UsuariosActualizarFacConIvaIncl(string idUsuario);

        /// <summary>
        /// Same CombosUI item type as UsuariosFillsCombosByActivo, with no arguments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosRolesGet", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI> UsuariosRolesGet();

        /// <summary>
        /// estado must read as true or false. The answer is a JSON array of integers, for example
        /// [3,8].
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosFindFacConIvaIncl?estado={estado}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<int> UsuariosFindFacConIvaIncl(bool estado);

        /// <summary>
        /// user and password are bound from the query string like every other argument in this
        /// contract. The result is a bare JSON int.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuarioAutenticar?user={user}&password={password}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int UsuarioAutenticar(string user, string password);

        /// <summary>
        /// Takes only a raw ids string, while UsuariosFind takes filter variables; both return
        /// Usuarios_NoRef items.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosGet?ids={ids}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Usuarios_NoRef> UsuariosGet(string ids);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosFind?todos={todos}&codigo={codigo}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Usuarios_NoRef> UsuariosFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// usud is a string, where UnidadesDuplicada takes an int, so the route accepts any text
        /// here.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuarioDuplicado?usud={usud}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UsuarioDuplicado(string usud);

        /// <summary>
        /// Takes no arguments and returns a bare JSON integer, as UsuariosRolesMaxima does.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int UsuariosMaxima();

        /// <summary>
        /// Takes no arguments and returns a bare JSON integer, as UsuariosMaxima does.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosRolesMaxima", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        int UsuariosRolesMaxima();

        /// <summary>
        /// idUsuario must convert to int. The bool outcome is a bare true or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosRolesPerteneceDeleteAll?idUsuario={idUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UsuariosRolesPerteneceDeleteAll(int idUsuario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosRolesFind?todos={todos}&descripcion={descripcion}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Usuarios_NoRef> UsuariosRolesFind(bool todos, string descripcion);

        /// <summary>
        /// idUsuario converts to int, while roles stays a single string whose format the contract
        /// does not fix.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "UsuariosRolesPerteneceUpdate?idUsuario={idUsuario}&roles={roles}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        bool UsuariosRolesPerteneceUpdate(int idUsuario, string roles);
    }
}
