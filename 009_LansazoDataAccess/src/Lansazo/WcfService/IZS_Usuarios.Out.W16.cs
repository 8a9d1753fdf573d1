using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Usuarios
    {
        /// <summary>
        /// Modifica el usuario (usua) dentro de la entidad Usuarios, siempre y cuando este usuario exista
        /// </summary>
        /// <param name="usua">Datos de los campos modificados del usuario</param>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI UsuariosSaveChanges(Usuarios usua);

        /// <summary>
        /// Replacement for UsuariosSaveChanges; both stay in the contract while older clients
        /// exist.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 UsuariosSaveChanges_V2(Usuarios usua);
    }
}
