using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Inventarios_Balanzas
    {
        /// <summary>
        /// Kept for older clients; new code uses BalanzasSaveChanges_V2.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI BalanzasSaveChanges(Inventarios_Balanzas balanzas);

        [OperationContract]
        ModificacionUI_V2 BalanzasSaveChanges_V2(Inventarios_Balanzas balanza);
    }
}
