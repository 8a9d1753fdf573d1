using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Sucursales
    {
        /// <summary>
        /// Obsolete but still exposed, so existing clients calling this name keep working; new code
        /// uses the _V2 operation.
        /// </summary>
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI SucursalesSaveChanges(Sucursales Sucursal);

        [OperationContract]
        ModificacionUI_V2 SucursalesSaveChanges_V2(Sucursales Sucursal);
    }
}
