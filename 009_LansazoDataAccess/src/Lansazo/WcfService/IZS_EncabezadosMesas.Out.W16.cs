using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_EncabezadosMesas
    {
        /// <summary>
        /// Attribute order has no effect; this is obsolete just like the other pre-V2 SaveChanges
        /// operations.
        /// </summary>
        [OperationContract]
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        EntidadBaseUI EncabezadosMesasSaveChanges(Encabezados_Mesas encMesas);
    }
}
