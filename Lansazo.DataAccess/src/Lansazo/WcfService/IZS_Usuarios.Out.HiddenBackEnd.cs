using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only back ends of these operations (in the Common parts the WcfService csproj names with their reason) go through the hidden tables (ResourceStrings, Lookup.GetInt, an encoded message, obfuscated proxies), which are not decoded.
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
