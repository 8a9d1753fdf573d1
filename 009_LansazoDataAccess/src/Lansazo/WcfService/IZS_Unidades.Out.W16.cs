using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Unidades
    {
        /// <summary>
        /// Marked as migrated; new callers use UnidadesSaveChanges_V2, and this operation stays for
        /// older clients.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        EntidadBaseUI UnidadesSaveChanges(Inventarios_Unidades unidad);

        [OperationContract]
        ModificacionUI_V2 UnidadesSaveChanges_V2(Inventarios_Unidades unidad);
    }
}
