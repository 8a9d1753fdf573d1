using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Contabilizaciones
    {
        /// <summary>
        /// Kept so existing clients keep working. New code calls ContabilizacionesSaveChanges_V2,
        /// which returns ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI ContabilizacionesSaveChanges(Contabilizaciones Con);

        [OperationContract]
        ModificacionUI_V2 ContabilizacionesSaveChanges_V2(Contabilizaciones Con);
    }
}
