using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_ActivosFijos
    {
        /// <summary>
        /// Kept so existing clients keep working; new callers should use
        /// ActivosFijosSaveChanges_V2, which returns ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI ActivosFijosSaveChanges(Inventarios_ActivosFijos activoFijo);

        [OperationContract]
        ModificacionUI_V2 ActivosFijosSaveChanges_V2(Inventarios_ActivosFijos activoFijo);
    }
}
