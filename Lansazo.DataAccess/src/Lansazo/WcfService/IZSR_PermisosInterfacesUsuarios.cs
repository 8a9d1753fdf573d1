/*
 * Declares the HTTP surface for user permissions over interfaces and controls. Each operation
 * pairs an HTTP verb and URI template with a method signature. The WCF web binding either converts
 * query-string values into the typed parameters or deserializes the JSON body into the single Bare
 * parameter, then serializes the return value as the bare JSON reply. The contract holds no state
 * and sets no call order. The grid saves share one URI and are told apart only by the HTTP verb,
 * so a client chooses create, update or delete by method alone.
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
    /// REST contract of PermisosInterfacesUsuarios: the operations that LansazoServiceRest implements for this area,
    /// published, like every IZSR_ contract, under the name ILansazoServiceRest. Queries whose
    /// arguments are plain values are GETs with the arguments in the query string; an operation
    /// that takes an object receives it as the JSON body (POST, or PUT and DELETE for the _UPDATE
    /// and _DELETE forms of a SaveChanges).
    /// </summary>
    [ServiceContract(Name = "ILansazoServiceRest")]
    public partial interface IZSR_PermisosInterfacesUsuarios
    {
        /// <summary>
        /// IdUsuario is bound by name from the query string and converted to int before the call,
        /// so text that is not an integer fails to bind rather than reaching the implementation.
        /// The reply is a JSON array of the _NoRef rows.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPermisosUsuarios_Result?IdUsuario={IdUsuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<GetPermisosUsuarios_Result_NoRef> GetPermisosUsuarios_Result(int IdUsuario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosUsuariosFind?todos={todos}&idUsuario={idUsuario}&esEspecial={esEspecial}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<VPermisosTotales_NoRef> PermisosUsuariosFind(bool todos, string idUsuario, string esEspecial);

        /// <summary>
        /// With Bare body style the request body is the Permisos_InterfacesPorUsuario_NoRef JSON
        /// object itself, not wrapped in a property named permisosUsuarios. Bare also limits the
        /// operation to that one body parameter, and the EntidadBaseUI reply is likewise sent
        /// unwrapped.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PermisosUsuariosSaveChange", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PermisosUsuariosSaveChange(Permisos_InterfacesPorUsuario_NoRef permisosUsuarios);

        /// <summary>
        /// The string result is serialized as a JSON string, so the client receives it quoted and
        /// escaped rather than as raw text.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getInterfazVideo?numinterfaz={numinterfaz}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string getInterfazVideo(int numinterfaz);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getNomClaseInterfaz?id={id}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        string getNomClaseInterfaz(int id);

        /// <summary>
        /// Returns the UI shape of control permissions for one user, while
        /// GetPermisosControlesPorUsuarioGrid below returns grid rows for the same idusuario. Both
        /// are GETs with the id in the query.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPermisosControlesPorUsuarioeInterface?idusuario={idusuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<PermisosControlesUI> GetPermisosControlesPorUsuarioeInterface(int idusuario);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPermisosControlesPorUsuarioGrid?idusuario={idusuario}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        List<Permisos_ControlesPorUsuarios_Grid_NoRef> GetPermisosControlesPorUsuarioGrid(int idusuario);

        /// <summary>
        /// Unlike its neighbours, this POST takes and returns the
        /// Permisos_ControlesPorUsuarios_Grid type directly instead of a _NoRef form. The JSON body
        /// and reply therefore follow whatever that type exposes to the serializer.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "verifUsuariosGrid", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        Permisos_ControlesPorUsuarios_Grid verifUsuariosGrid(Permisos_ControlesPorUsuarios_Grid liPer);

        /// <summary>
        /// This operation and the next two share the template PermisosUsuariosGridSaveChanges. WCF
        /// picks among them by HTTP method (POST here, then PUT, then DELETE), which works because
        /// no two of them pair the same verb with the same template. Each answers a bare JSON true
        /// or false.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PermisosUsuariosGridSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool PermisosUsuariosGridSaveChanges_CREATE(Permisos_ControlesPorUsuarios_Grid_NoRef per);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PermisosUsuariosGridSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool PermisosUsuariosGridSaveChanges_UPDATE(Permisos_ControlesPorUsuarios_Grid_NoRef per);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "PermisosUsuariosGridSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool PermisosUsuariosGridSaveChanges_DELETE(Permisos_ControlesPorUsuarios_Grid_NoRef per);

        /// <summary>
        /// Three int query values pick one user, control and interface, and the reply is a single
        /// PermisosControlesUI object rather than a list. PermisosPorControlSaveChanges_UPDATE
        /// below sends that same type back with PUT.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetPermisosPorUsuarioeInterface?idusuario={idusuario}&idcontrol={idcontrol}&idinterface={idinterface}", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        PermisosControlesUI GetPermisosPorUsuarioeInterface(int idusuario, int idcontrol, int idinterface);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PermisosPorControlSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        bool PermisosPorControlSaveChanges_UPDATE(PermisosControlesUI perCon);

        /// <summary>
        /// The template has no query variables, so the call takes no filter and any query string
        /// sent binds to no parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosInterfacesFind", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Permisos_Interfaces_NoRef> PermisosInterfacesFind();

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosInterfacesFillsCombos", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<EntidadBaseUI> PermisosInterfacesFillsCombos();

        /// <summary>
        /// Only the PUT form exists for PermisosInterfacesSaveChanges, so a POST or DELETE to that
        /// path matches no operation in this contract.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "PermisosInterfacesSaveChanges", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Bare)]
        EntidadBaseUI PermisosInterfacesSaveChanges_UPDATE(Permisos_Interfaces_NoRef permisosInterfaces);

        /// <summary>
        /// Fills combos with CombosUI2 items, the item type
        /// PlantillasImpresionesControlesFillCombos also uses, rather than the EntidadBaseUI items
        /// of PermisosInterfacesFillsCombos.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "PermisosInterfacesFillsCombosByKeys", RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<CombosUI2> PermisosInterfacesFillsCombosByKeys();
    }
}
