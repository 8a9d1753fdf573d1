using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_PermisosInterfacesUsuarios
    {
        [OperationContract]
        List<Permisos_ControlesPorUsuarios_Grid> GetPermisosControlesPorUsuarioGrid(int idusuario);

        /// <summary>
        /// Looks up one permission entry by the combination of user, control and interface ids.
        /// </summary>
        [OperationContract]
        PermisosControlesUI GetPermisosPorUsuarioeInterface(int idusuario, int idcontrol, int idinterface);
    }
}
