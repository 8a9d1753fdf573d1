using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_Usuarios
    {
        #region Usuarios

        /// <summary>
        /// Valida si el <paramref name="user"/> y el <paramref name="password"/> existen. Si los dos datos coinciden, entonces retorna el id del usuario y mayor que cero, si no retorna cero o valor negativo.
        /// </summary>
        /// <param name="user">Requerido</param>
        /// <param name="password">Requerido ya encriptado</param>
        [OperationContract]
        int UsuarioAutenticar(string user, string password);

        /// <summary>
        /// Esta función captura la lista de usuarios de la entidad Usuarios
        /// </summary>
        /// <param name="ids">Si la variable ids tiene elementos val crear un filtro para traer solo uno o mas usuarios de esta cuenta</param>
        [OperationContract]
        IEnumerable<Usuarios> UsuariosGet(int[] ids);

        /// <summary>
        /// Busca los usuarios por codigo o descripcion
        /// </summary>
        /// <param name="todos">Si todos=true la lista de retorno es sin filtro por los valores descripcion y codigo</param>
        /// <param name="codigo">Se le pasa el parametro codigo</param>
        /// <param name="descripcion">Se le pasa el parametro descripcion</param>
        [OperationContract]
        IEnumerable<Usuarios> UsuariosFind(bool todos, string codigo, string descripcion);

        /// <summary>
        /// Esta función verifica si hay otro usuario igual a indicado por parámetros; Si Hay retorna True
        /// </summary>
        [OperationContract]
        bool UsuarioDuplicado(string usud);

        [OperationContract]
        int UsuariosMaxima();

        [OperationContract]
        int UsuariosRolesMaxima();


        /// <summary>
        /// Removes all role memberships of the user, so it must be followed by
        /// UsuariosRolesPerteneceUpdate when roles are being replaced.
        /// </summary>
        [OperationContract]
        bool UsuariosRolesPerteneceDeleteAll(int idUsuario);

        [OperationContract]
        IEnumerable<Usuarios> UsuariosRolesFind(bool todos, string descripcion);

        /// <summary>
        /// Roles arrive as a single string, so the caller and the service must agree on how the
        /// list is separated.
        /// </summary>
        [OperationContract]
        bool UsuariosRolesPerteneceUpdate(int idUsuario, string roles);

        /// <summary>
        /// esRol and esEspecial are strings, not bools, so the caller must send the values the
        /// service expects.
        /// </summary>
        [OperationContract]
        IEnumerable<EntidadBaseUI> UsuariosFillsCombos(bool todos, string esRol, string esEspecial);

        /// <summary>
        /// Takes the user ids as one string, not as an array.
        /// </summary>
        [OperationContract]
        List<UsuariosRolesPerteneceSelect_Result> UsuariosRolesPerteneceSelect(string idUsuarios);

        [OperationContract]
        bool UsuariosActualizarFacConIvaIncl(string idUsuario);

        [OperationContract]
        IEnumerable<int> UsuariosFindFacConIvaIncl(bool estado);

        [OperationContract]
        IEnumerable<CombosUI> UsuariosRolesGet();

        [OperationContract]
        IEnumerable<CombosUI> UsuariosFillsCombosByActivo();

        #endregion Usuarios
    }
}
