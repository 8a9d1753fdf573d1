/*
 * Declares the WCF operations for user permissions on interfaces and controls. They read a user's
 * permissions, search combined permissions, and save per-user, per-control and grid permissions.
 * Interfaces can be looked up by number for a video and a class name, and interface definitions
 * can be listed, saved and used to fill combos. Reads are keyed by integer ids, while the search
 * takes string filters.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name with the other partial contracts.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public partial interface IZS_PermisosInterfacesUsuarios
    {
        /// <summary>
        /// The operation shares its name with its result type. WCF derives the action from the
        /// method name, so renaming the type leaves the wire operation unchanged.
        /// </summary>
        [OperationContract]
        IEnumerable<GetPermisosUsuarios_Result> GetPermisosUsuarios_Result(int IdUsuario);

        [OperationContract]
        IEnumerable<VPermisosTotales> PermisosUsuariosFind(bool todos, string idUsuario,string esEspecial);

        [OperationContract]
        EntidadBaseUI PermisosUsuariosSaveChange(Permisos_InterfacesPorUsuario permisosUsuarios);

        [OperationContract]
        string getInterfazVideo(int numinterfaz);
        [OperationContract]
        string getNomClaseInterfaz(int id);

        [OperationContract]
        List<PermisosControlesUI> GetPermisosControlesPorUsuarioeInterface(int idusuario);

        [OperationContract]
        List<Permisos_ControlesPorUsuarios_Grid> GetPermisosControlesPorUsuarioGrid(int idusuario);

        /// <summary>
        /// The grid row goes out and comes back serialized, so any values the service sets must be
        /// read from the returned object, not from the argument.
        /// </summary>
        [OperationContract]
        Permisos_ControlesPorUsuarios_Grid verifUsuariosGrid(Permisos_ControlesPorUsuarios_Grid liPer);
        [OperationContract]
        bool PermisosUsuariosGridSaveChanges(Permisos_ControlesPorUsuarios_Grid per);

        /// <summary>
        /// All three keys are int, so passing them in the wrong order compiles; the order is user,
        /// control, interface.
        /// </summary>
        [OperationContract]
        PermisosControlesUI GetPermisosPorUsuarioeInterface(int idusuario, int idcontrol, int idinterface);

        [OperationContract]
        bool PermisosPorControlSaveChanges(PermisosControlesUI perCon);

        [OperationContract]
        IEnumerable<Permisos_Interfaces> PermisosInterfacesFind();

        [OperationContract]
        IEnumerable<EntidadBaseUI> PermisosInterfacesFillsCombos();

        [OperationContract]
        EntidadBaseUI PermisosInterfacesSaveChanges(Permisos_Interfaces permisosInterfaces);

        //combos pára nuevo modelo
        [OperationContract]
        IEnumerable<CombosUI2> PermisosInterfacesFillsCombosByKeys();
    }
}
