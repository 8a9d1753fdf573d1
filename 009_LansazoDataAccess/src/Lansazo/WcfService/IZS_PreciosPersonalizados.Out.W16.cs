using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_PreciosPersonalizados
    {
        /// <summary>
        /// Older clients still bind to this name; new callers use PreciosPerSaveChanges_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI PreciosPerSaveChanges(Inventarios_Precios_Personalizados precio);

        [OperationContract]
        ModificacionUI_V2 PreciosPerSaveChanges_V2(Inventarios_Precios_Personalizados precio);
    }
}
